/*
 * The entry count follows the list, while TotalDebit and TotalCredit are stored values, not
 * computed from the invoices.
 */
namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The SalesInvoices section.
/// </summary>
public class SaftSalesInvoices
{
    public List<SaftInvoice> Invoices { get; set; } = [];
    public int NumberOfEntries => Invoices.Count;
    public decimal TotalDebit { get; set; }
    public decimal TotalCredit { get; set; }
}
