/*
 * Maps DELETE payment-methods/{id} to the delete command and sends it through FastEndpoints'
 * command bus to its handler. A failed result becomes problem details, and success becomes an
 * empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentMethods.DeletePaymentMethod;

public class DeletePaymentMethodEndpoint : Endpoint<DeletePaymentMethodCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		// Because of the guid constraint, a non-GUID id never matches this route.
		Delete("payment-methods/{id:guid}");

		Description(desc => desc
			.WithTags("Payment Methods")
			.WithSummary("Delete a Payment Method")
			.WithDescription("Remove in the system a specific Payment Method by its unique identifier"));
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePaymentMethodCommand command, CancellationToken cancellationToken = default)
	{
		var result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
		{
			return result.ToProblemDetails();
		}

		return TypedResults.Ok();
	}
}
