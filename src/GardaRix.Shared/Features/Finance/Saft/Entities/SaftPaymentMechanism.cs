namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A payment made with an invoice (the Payment block of its DocumentTotals).
/// </summary>
public class SaftPaymentMechanism
{
    public string Code { get; set; }
    public decimal Amount { get; set; }
    public DateTime Date { get; set; }
}
