/*
 * Holds the section's work documents and totals; NumberOfEntries is read from the list on each
 * access, while both totals are set separately.
 */
namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The WorkingDocuments section.
/// </summary>
public class SaftWorkingDocuments
{
    public List<SaftWorkDocument> Documents { get; set; } = [];
    public int NumberOfEntries => Documents.Count;
    public decimal TotalDebit { get; set; }
    public decimal TotalCredit { get; set; }
}
