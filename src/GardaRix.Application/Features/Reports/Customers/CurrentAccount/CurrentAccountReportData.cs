using GardaRix.Application.Features.Reports.Common;

namespace GardaRix.Application.Features.Reports.Customers.CurrentAccount;

/// <summary>
/// A customer's current account statement for a period: its documents and receipts, with the
/// period's credit, debit and balance.
/// </summary>
public class CurrentAccountReportData : ReportData
{
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    public Customer Customer { get; set; }
    public List<Transaction> Transactions { get; set; } = [];
    public decimal PeriodTotalCredit { get; set; }
    public decimal PeriodTotalDebit { get; set; }
    public decimal PeriodTotalBalance { get; set; }
}
