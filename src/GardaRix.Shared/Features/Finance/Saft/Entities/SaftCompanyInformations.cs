namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The company data of the SAF-T Header.
/// </summary>
public class SaftCompanyInformations
{
    public string? Name { get; set; }
    public string? BusinessName { get; set; }
    public string? Address { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public string? CountryCode2 { get; set; }
    public string? Phone { get; set; }
    public string? Fax { get; set; }
    public string? Email { get; set; }
    public string? Website { get; set; }
    public string FiscalNumber { get; set; }
    public string? TaxEntity { get; set; }

    /// <summary>
    /// The system currency: documents in another currency get a Currency block.
    /// </summary>
    public string CurrencyCode { get; set; }
}
