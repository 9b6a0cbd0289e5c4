/*
 * Holds a period's sales documents with report totals that are set directly, unlike
 * SalesByPaymentConditionReportData, which sums its totals from its Sales on each read.
 */
using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.SalesByDocumentType;

/// <summary>
/// Sales documents of a period grouped by document type.
/// </summary>
public class SalesByDocumentTypeReportData : ReportData
{
    public List<Sale> Sales { get; set; } = [];
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public decimal NetTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal DiscountTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public decimal SalesItemsTotalQuantity { get; set; }
}
