namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The Payments section.
/// </summary>
public class SaftPayments
{
    public List<SaftPayment> Payments { get; set; } = [];
    public int NumberOfEntries => Payments.Count;

    /// <summary>
    /// Receipts only credit the invoices they settle.
    /// </summary>
    public decimal TotalDebit => 0;

    /// <summary>
    /// The net totals of the payments that are not cancelled ("A").
    /// </summary>
    public decimal TotalCredit => Payments.Where(p => p.Status.Status != "A").Sum(p => p.NetTotal);
}
