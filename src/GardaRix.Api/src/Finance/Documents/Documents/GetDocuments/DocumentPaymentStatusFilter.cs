namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocuments;

/// <summary>
/// Which documents a list keeps by their payment: all, only the paid ones or only the unpaid ones.
/// </summary>
public enum DocumentPaymentStatusFilter
{
    All,
    Paid,
    Unpaid
}
