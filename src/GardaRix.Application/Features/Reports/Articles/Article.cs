namespace GardaRix.Application.Features.Reports.Articles;

/// <summary>
/// One article row of the articles report.
/// </summary>
public class Article
{
    public string? Code { get; set; }
    public string? Designation { get; set; }
    public string? Family { get; set; }
    public string? FamilyCode { get; set; }
    public string? Subfamily { get; set; }
    public string? SubfamilyCode { get; set; }
    public decimal Price { get; set; }
    public decimal Discount { get; set; }
}
