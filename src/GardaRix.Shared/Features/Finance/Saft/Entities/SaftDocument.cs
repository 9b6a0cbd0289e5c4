using System.Globalization;

namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// What an invoice, a work document and a stock movement have in common.
/// </summary>
public abstract class SaftDocument
{
    public string Number { get; set; }
    public string? ATCUD { get; set; }
    public SaftDocumentStatus Status { get; set; }
    public string Hash { get; set; }
    public string? HashControl { get; set; }

    /// <summary>
    /// The document date, yyyy-MM-dd.
    /// </summary>
    public string Date { get; set; }

    /// <summary>
    /// The accounting period: the month of the document date, 1 to 12.
    /// </summary>
    public string Period => DateTime.Parse(Date, CultureInfo.InvariantCulture).Month.ToString(CultureInfo.InvariantCulture);

    public string Type { get; set; }
    public string SourceID { get; set; }
    public string SystemEntryDate { get; set; }
    public string CustomerID { get; set; }
    public List<SaftDocumentLine> Lines { get; set; } = [];
    public decimal TaxPayable { get; set; }
    public decimal NetTotal { get; set; }
    public decimal GrossTotal { get; set; }
    public string CurrencyCode { get; set; }
    public decimal? ExchangeRate { get; set; }
}
