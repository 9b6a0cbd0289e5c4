/*
 * Command holding the list of document and payment method pairings to import, answered with a
 * Result.
 */
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentPaymentMethods;

public sealed record ImportDocumentPaymentMethodsCommand
    : ICommand<Result>
{
    public List<ImportDocumentPaymentMethodDto> PaymentMethods { get; set; }
}
