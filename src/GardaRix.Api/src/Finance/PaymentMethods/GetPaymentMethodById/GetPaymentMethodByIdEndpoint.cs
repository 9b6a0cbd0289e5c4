/*
 * Serves GET payment/methods/{id} by sending the bound query to its handler. A null result becomes
 * 404 Not Found, and an entity becomes 200 OK with the entity as the body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentMethods.GetPaymentMethodById;

public class GetPaymentMethodByIdEndpoint : Endpoint<GetPaymentMethodByIdQuery, Results<Ok<PaymentMethod>, NotFound>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Get("payment/methods/{id:guid}");

		Description(desc => desc
			.WithTags("Payment Methods")
			.WithSummary("Get Payment Method by ID")
			.WithDescription("Get a specific Payment Method by its unique identifier"));
	}

	public override async Task<Results<Ok<PaymentMethod>, NotFound>> ExecuteAsync(GetPaymentMethodByIdQuery query, CancellationToken cancellationToken = default)
	{
		var response = await query.ExecuteAsync(cancellationToken);

		// Null is the only not-found signal, because the handler returns FirstOrDefault's result
		// directly.
		if (response is null)
		{
			return TypedResults.NotFound();
		}

		return TypedResults.Ok(response);
	}
}
