/*
 * One row of a stock movement import that extends ImportEntityDto: the article, optional customer,
 * warehouse location and detail, plus serial number, document number, quantity, price, date and
 * optional external document.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.ImportStockMovements;

public sealed record ImportStockMovementDto : ImportEntityDto
{
    public Guid? CustomerId { get; set; }
    public Guid ArticleId { get; set; }
    public string SerialNumber { get; set; }
    public Guid? WarehouseLocationId { get; set; }
    public string DocumentNumber { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
    public DateTime Date { get; set; }
    public Guid? DetailId { get; set; }
    public string? ExternalDocument { get; set; }
}
