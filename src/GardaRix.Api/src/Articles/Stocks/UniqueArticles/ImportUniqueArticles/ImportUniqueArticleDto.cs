/*
 * Carries one unique-article row for import: its article, optional serial number, status,
 * warehouse location, quantity, and the inbound and optional outbound stock movements it
 * references.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ImportUniqueArticles;

public sealed record ImportUniqueArticleDto : ImportEntityDto
{
    public Guid ArticleId { get; set; }
    public string? SerialNumber { get; set; }
    public int Status { get; set; }
    public Guid WarehouseLocationId { get; set; }
    public decimal Quantity { get; set; }
    public Guid InMovementId { get; set; }
    public Guid? OutMovementId { get; set; }
}
