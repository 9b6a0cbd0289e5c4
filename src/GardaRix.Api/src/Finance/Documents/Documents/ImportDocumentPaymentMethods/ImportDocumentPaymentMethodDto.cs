/*
 * Carries one document and payment method pairing with its amount for import; the Id and audit
 * fields the handler reads come from ImportEntityDto.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentPaymentMethods;

public sealed record ImportDocumentPaymentMethodDto : ImportEntityDto
{
    public Guid DocumentId { get; set; }
    public Guid PaymentMethodId { get; set; }
    public decimal Amount { get; set; }
}
