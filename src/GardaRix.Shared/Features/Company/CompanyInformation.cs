namespace GardaRix.Shared.Features.Company;

/// <summary>
/// The company and system settings that documents and reports print, read from the preference
/// parameters by token (see CompanyInformationService). A field is null when its token has no row.
/// </summary>
public record CompanyInformation
{
    public string? Name { get; set; }
    public string? BussinessName { get; set; }
    public string? ComercialName { get; set; }
    public string? LogoPng { get; set; }
    public string? LogoBmp { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public string? CountryCode2 { get; set; }
    public string? Phone { get; set; }
    public string? MobilePhone { get; set; }
    public string? Email { get; set; }
    public string? Website { get; set; }
    public string? FiscalNumber { get; set; }
    public string? StockCapital { get; set; }
    public string? DocumentFinalLine1 { get; set; }
    public string? DocumentFinalLine2 { get; set; }
    public string? TaxEntity { get; set; }
    public string? Fax { get; set; }
    public string? TicketFinalLine1 { get; set; }
    public string? TicketFinalLine2 { get; set; }
    public string? CurrencyCode { get; set; }
}
