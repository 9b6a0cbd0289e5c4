/*
 * Import request holding the list of payment methods to create in one batch.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.PaymentMethods.ImportPaymentMethods;

public record ImportPaymentMethodsCommand : ICommand<Result>
{
    public List<ImportPaymentMethodDto> PaymentMethods { get; set; } = null!;
}
