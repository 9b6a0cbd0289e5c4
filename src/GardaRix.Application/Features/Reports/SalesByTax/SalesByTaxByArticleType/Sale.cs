namespace GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleType;

/// <summary>
/// One sold document line with its tax rate and document type.
/// </summary>
public class Sale
{
    public string? DocumentType { get; set; }
    public string? Currency { get; set; }
    public decimal TaxPercentage { get; set; }
    public decimal Quantity { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
