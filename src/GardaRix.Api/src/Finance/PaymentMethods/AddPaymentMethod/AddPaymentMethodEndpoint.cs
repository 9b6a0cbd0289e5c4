/*
 * Exposes payment method creation as an anonymous POST. It dispatches the command and answers 201
 * with the new entity's AddEntityResponse, or with ProblemDetails on failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentMethods.AddPaymentMethod;

public class AddPaymentMethodEndpoint
	: Endpoint<AddPaymentMethodCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();

		Post("payment/methods");

		Description(desc =>
				desc.WithTags("Payment Methods")
					.WithSummary("Add new Payment Method")
					.WithDescription("Create a new Payment Method"),
			clearDefaults: false
		);
	}

	public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
		AddPaymentMethodCommand command,
		CancellationToken cancellationToken = default)
	{
		Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();

		AddEntityResponse response = result.Value;
		// The cast selects the string overload of Created, since a bare null would match both
		// string and Uri; passing null sends 201 without a Location header.
		return TypedResults.Created((string?)null, response);
	}
}
