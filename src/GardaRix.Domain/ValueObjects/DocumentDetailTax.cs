namespace GardaRix.Domain.ValueObjects;

/// <summary>
/// The tax of a document line as it was when the document was issued (copied from its VAT rate).
/// </summary>
public record DocumentDetailTax
{
    public Guid TaxId { get; set; }
    public string? Code { get; set; }
    public string? Type { get; set; }
    public string? Designation { get; set; }
    public string? Description { get; set; }
    public string? CountryRegion { get; set; }
    public decimal Percentage { get; set; }
}
