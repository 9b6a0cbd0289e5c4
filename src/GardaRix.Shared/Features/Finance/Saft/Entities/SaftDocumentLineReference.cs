namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// References of a credit note line: the corrected document's number and the reason.
/// </summary>
public class SaftDocumentLineReference
{
    public string Reference { get; set; }
    public string? Reason { get; set; }
}
