/*
 * One incoming payment row for bulk import; the base record supplies Id, audit fields and Notes.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Finance.Documents.Payments.ImportPayments;

public sealed record ImportPaymentDto : ImportEntityDto
{
    public decimal       CreditAmount { get; set; }
    public Guid          DocumentId   { get; set; }
    public Guid          ReceiptId    { get; set; }
}
