/*
 * PUT endpoint that sends the bound update command to its handler. It answers 200 with no body, or
 * a problem-details response built from the failed result.
 */
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentMethods.UpdatePaymentMethod;

public class UpdatePaymentMethodEndpoint : Endpoint<UpdatePaymentMethodCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint means a non-guid id does not match this route, so it never reaches
        // the handler.
        Put("payment/methods/{id:guid}");

        Description(desc => desc
            .WithSummary("Update Payment Method")
            .WithDescription("Update a specific Payment Method by its unique identifier")
            .WithTags("Payment Methods")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdatePaymentMethodCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
