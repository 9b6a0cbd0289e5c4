namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The DocumentStatus block of a document or payment.
/// </summary>
public class SaftDocumentStatus
{
    /// <summary>
    /// N normal, A cancelled, F invoiced, ...
    /// </summary>
    public string Status { get; set; }

    public DateTime? StatusDate { get; set; }
    public string? Reason { get; set; }
    public string SourceID { get; set; }
    public string SourceBilling { get; set; }
}
