/*
 * Exposes the payment condition update as an anonymous PUT whose route id fills the command. It
 * returns 200 with no body, or ProblemDetails when the handler's Result fails.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentConditions.UpdatePaymentCondition;

public class UpdatePaymentConditionEndpoint
	: Endpoint<UpdatePaymentConditionCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();

		// The :guid constraint makes a non-GUID segment miss this route instead of reaching the
		// handler.
		Put("payment/conditions/{id:guid}");

		Description(desc =>
				desc.WithTags("Payment Conditions")
					.WithSummary("Update Payment Condition")
					.WithDescription("Update a Payments Condition to system"),
			clearDefaults: false
		);
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
		UpdatePaymentConditionCommand command,
		CancellationToken cancellationToken = default)
	{
		Result result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();

		return TypedResults.Ok();
	}
}
