namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A tax table entry, or the tax of a document line.
/// </summary>
public class SaftTax
{
    public string Type { get; set; }
    public string? CountryRegion { get; set; }
    public string Code { get; set; }
    public string? Description { get; set; }
    public decimal Percentage { get; set; }
}
