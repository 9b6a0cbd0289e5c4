/*
 * Maps an anonymous DELETE on payment-conditions/{id:guid} to DeletePaymentConditionCommand and
 * runs it through its handler. It answers 200 OK on success, or a problem-details response built
 * from the failed Result.
 */
using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.Finance.PaymentConditions.DeletePaymentCondition;

using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

public class DeletePaymentConditionEndpoint : Endpoint<DeletePaymentConditionCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint makes non-guid ids fail route matching before the handler runs.
        Delete("payment-conditions/{id:guid}");

        Description(x => x
                .WithTags("Payment Conditions")
                .WithSummary("Delete a Payment Condition")
                .WithDescription("Remove in the system a specific Payment Condition by its unique identifier"),
            clearDefaults: false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePaymentConditionCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
