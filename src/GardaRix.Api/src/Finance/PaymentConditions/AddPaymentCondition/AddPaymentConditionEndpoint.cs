/*
 * Exposes an anonymous POST on payment/conditions that binds the request into an
 * AddPaymentConditionCommand and sends it through the FastEndpoints command bus to its handler. It
 * then turns the returned Result into either 201 Created carrying the new id or a problem-details
 * response.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.Finance.PaymentConditions.AddPaymentCondition;

using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

public class AddPaymentConditionEndpoint : Endpoint<AddPaymentConditionCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("payment/conditions");

        Description(x => x
                .WithTags("Payment Conditions")
                .WithSummary("Add a new Payment Condition")
                .WithDescription("Create a new Payment Condition"),
            clearDefaults: false);
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddPaymentConditionCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure )
            return result.ToProblemDetails();

        var addEntityResponse = result.Value;
        // No location URI is passed, so the 201 response carries only the body holding the new
        // identifier.
        return TypedResults.Created(default(string), addEntityResponse);
    }
}
