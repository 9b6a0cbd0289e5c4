/*
 * One line of a stock movement: an article with price and quantity, plus an optional serial
 * number, location and child unique articles.
 */
namespace GardaRix.Api.Features.Articles.Stocks.Movements.AddStockMovement;

public record StockMovementItem
{
	public Guid ArticleId { get; set; }
	public decimal Price { get; set; }
	public decimal Quantity { get; set; }
	public string? SerialNumber { get; set; }
	public Guid? WarehouseLocationId { get; set; }

	/// <summary>
	/// A serial number made only of whitespace counts as absent.
	/// </summary>
	public bool HasSerialNumber => !string.IsNullOrWhiteSpace(SerialNumber);
	public bool HasLocation => WarehouseLocationId.HasValue;
	public IEnumerable<Guid> ChildUniqueArticles { get; set; }
}
