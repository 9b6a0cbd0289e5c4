/*
 * Holds the totals for one document: the final amount, the amount paid and what is still owed.
 */
namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentsTotals;

public class DocumentTotals(Guid id, decimal totalTinal, decimal totalPaid)
{
    public Guid DocumentId { get; set; } = id;
    public decimal TotalFinal { get; set; } = totalTinal;
    public decimal TotalPaid { get; set; } = totalPaid;
    /// <summary>
    /// This is computed once at construction, so later changes to TotalFinal or TotalPaid do not
    /// update it; for example, 100 and 30 give 70.
    /// </summary>
    public decimal TotalToPay { get; set; } = totalTinal - totalPaid;
}
