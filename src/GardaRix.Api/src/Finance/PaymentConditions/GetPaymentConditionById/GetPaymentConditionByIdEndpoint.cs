/*
 * Handles an anonymous GET on payment/conditions/{id:guid}, binding the route id into
 * GetPaymentConditionByIdQuery and running it through its handler. A null result becomes 404, and
 * a found entity is returned with 200.
 */
using System.Net.Mime;

namespace GardaRix.Api.Features.Finance.PaymentConditions.GetPaymentConditionById;

using Microsoft.AspNetCore.Http.HttpResults;
using FastEndpoints;
using Domain.Entities;

public class GetPaymentConditionByIdEndpoint : Endpoint<GetPaymentConditionByIdQuery, Results<Ok<PaymentCondition>, NotFound>>
{
    public override async Task<Results<Ok<PaymentCondition>, NotFound>> ExecuteAsync(GetPaymentConditionByIdQuery query, CancellationToken cancellationToken = default)
    {
        PaymentCondition? paymentCondition = await query.ExecuteAsync(cancellationToken);

        // This null check turns a missing row into 404, since the handler returns null rather than
        // failing.
        return paymentCondition == null
            ? TypedResults.NotFound()
            : TypedResults.Ok(paymentCondition);
    }

    public override void Configure()
    {
        AllowAnonymous();
        Get("payment/conditions/{id:guid}");

        Description(x => x
                .WithTags("Payment Conditions")
                .WithSummary("Get Payment Conditions by ID")
                .WithDescription("Get a specific Payment Condition by its unique identifier"),
            clearDefaults: false);
    }
}
