/*
 * One sales document for the sales-by-country report. CountryId identifies the customer's country
 * for grouping, while Country and CountryCode2 are its printed name and two-letter code. Items
 * holds the article lines and may be null.
 */
namespace GardaRix.Application.Features.Reports.SalesByCountry;

/// <summary>
/// One sales document, with its customer's country.
/// </summary>
public class Sale
{
    public DateTime Date { get; set; }
    public string? DocumentNumber { get; set; }
    public string? Customer { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public Guid CountryId { get; set; }
    public string? Country { get; set; }
    public string? CountryCode2 { get; set; }
    public decimal Discount { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem>? Items { get; set; }
}
