namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A WorkDocument of the WorkingDocuments section.
/// </summary>
public class SaftWorkDocument : SaftDocument
{
    public Guid? DocParentId { get; set; }
}
