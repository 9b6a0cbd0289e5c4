namespace GardaRix.Shared.Features.Finance.Documents;

/// <summary>
/// A document and the numbers of the documents related to it: its children, its origin document
/// and the receipts that paid it.
/// </summary>
public class DocumentRelation
{
    public Guid DocumentId { get; set; }
    public List<string> RelatedDocuments { get; set; } = [];
}
