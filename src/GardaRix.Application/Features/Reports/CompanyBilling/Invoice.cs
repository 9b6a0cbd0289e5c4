namespace GardaRix.Application.Features.Reports.CompanyBilling;

/// <summary>
/// One invoice row of the company billing report.
/// </summary>
public class Invoice
{
    public DateTime Date { get; set; }
    public string? Number { get; set; }
    public string? Customer { get; set; }
    public string? CustomerFiscalNumber { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
}
