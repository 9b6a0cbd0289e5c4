using GardaRix.Api.Features.Common.Responses;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Articles.Articles.Common;

/// <summary>
/// A row of the article list: the article with the designations of its family, subfamily,
/// type and unit, and its first price.
/// </summary>
public record ArticleViewModel : EntityViewModel
{
    public string Code { get; set; } = string.Empty;
    public string Designation { get; set; } = string.Empty;
    public bool IsComposed { get; set; }
    public Guid FamilyId { get; set; }
    public string? Family { get; set; }
    public Guid SubfamilyId { get; set; }
    public string? Subfamily { get; set; }
    public string? Type { get; set; }
    public string? ButtonLabel { get; set; }
    public Button? Button { get; set; }
    public decimal DefaultQuantity { get; set; }
    public decimal MinimumStock { get; set; }
    public decimal Price { get; set; }
    public decimal? VatDirectSelling { get; set; }
    public decimal Discount { get; set; }
    public string? Unit { get; set; }
}
