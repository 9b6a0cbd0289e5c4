using GardaRix.Api.Features.Common.Responses;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.GetArticlesHistories;

/// <summary>
/// The history of a unique article: where it is, and the movements that brought it in and took
/// it out.
/// </summary>
public record ArticleHistory : EntityViewModel
{
    public Guid ArticleId { get; set; }
    public string Article { get; set; } = string.Empty;
    public decimal ArticlePrice { get; set; }
    public bool IsComposed { get; set; }
    public string? SerialNumber { get; set; }
    public string? Warehouse { get; set; }
    public Guid WarehouseLocationId { get; set; }
    public string? WarehouseLocation { get; set; }
    public int Status { get; set; }
    public DateTime? PurchaseDate { get; set; }
    public string? OriginDocument { get; set; }
    public decimal PurchasePrice { get; set; }
    public string? Supplier { get; set; }
    public bool HasExternalDocument { get; set; }
    public DateTime? SaleDate { get; set; }
    public string? SaleDocument { get; set; }
    public Guid? InMovementId { get; set; }
    public Guid? OutMovementId { get; set; }
}
