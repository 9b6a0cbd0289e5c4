/*
 * Exposes a GET route that looks up one payment by its GUID and returns it as-is. The route
 * parameter binds to the query object. FastEndpoints' command execution dispatches that object to
 * its registered handler. A null result becomes 404 Not Found; anything else becomes 200 OK with
 * the Payment entity as the body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Payments.GetPaymentById;

public class GetPaymentByIdEndpoint : Endpoint<GetPaymentByIdQuery, Results<Ok<Payment>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("payments/{id:guid}");
        Description(desc => desc.WithTags("Payment")
                                .WithSummary("Get Payment By Id")
                                .WithDescription(
                                    "Get a payment by its unique identifier (GUID). Returns all payment details, including the credited amount, associated document, and receipt information. If the payment is not found, a not found response is sent."));
    }

    public override async Task<Results<Ok<Payment>, NotFound>> ExecuteAsync(GetPaymentByIdQuery query, CancellationToken cancellationToken = default)
    {
        // Dispatches through the FastEndpoints command bus, so the lookup itself happens in
        // whichever handler is registered for GetPaymentByIdQuery.
        var response = await query.ExecuteAsync(cancellationToken);

        if (response == null)
            return TypedResults.NotFound();

        return TypedResults.Ok(response);
    }
}
