/*
 * Holds one row of the stock movement list, adding the customer, article, document and money
 * figures of a movement to the common entity fields.
 */
using GardaRix.Api.Features.Common.Responses;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.Common;

/// <summary>
/// A row of the stock movement list.
/// </summary>
public record StockMovementViewModel : EntityViewModel
{
    /// <summary>
    /// Nullable, unlike ArticleId, so a row can have no customer.
    /// </summary>
    public Guid? CustomerId { get; set; }
    public string? Customer { get; set; }
    public Guid ArticleId { get; set; }
    public string Article { get; set; } = string.Empty;
    public string? SerialNumber { get; set; }
    public string? DocumentNumber { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
    public DateTime Date { get; set; }
    public bool HasExternalDocument { get; set; }
}
