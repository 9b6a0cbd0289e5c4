/*
 * Serves an anonymous GET on payment/conditions. It sends an empty GetAllPaymentConditionsQuery
 * through the command bus and writes every returned PaymentCondition entity to the response.
 */
namespace GardaRix.Api.Features.Finance.PaymentConditions.GetAllPaymentConditions;

using FastEndpoints;
using Domain.Entities;

public class GetAllPaymentConditionsEndpoint : EndpointWithoutRequest<IEnumerable<PaymentCondition>>
{
    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<PaymentCondition> paymentCondition = await new GetAllPaymentConditionsQuery().ExecuteAsync(cancellationToken);

        // Entities are sent as they are, with no mapping to a response DTO.
        await SendAsync(paymentCondition);
    }

    public override void Configure()
    {
        AllowAnonymous();
        Get("payment/conditions");

        Description(x => x
                .WithTags("Payment Conditions")
                .WithSummary("Get all Payment Conditions")
                .WithDescription("Get a list of Payment Conditions on system"),
            clearDefaults: false);
    }
}
