/*
 * Exposes the bulk import as an anonymous POST. It sends the command to its handler, turns a
 * failed Result into ProblemDetails, and otherwise answers 200 with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentConditions.ImportPaymentConditions;

public class ImportPaymentConditionsEndpoint
	: Endpoint<ImportPaymentConditionsCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();

		Post("payment-conditions/import");

		// clearDefaults: false keeps the endpoint's generated OpenAPI metadata and only adds the
		// tag, summary and description.
		Description(desc =>
				desc.WithTags("Payment Conditions")
					.WithSummary("Import Payment Conditions")
					.WithDescription("Add a list of Payments Condition to system"),
			clearDefaults: false
		);
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
		ImportPaymentConditionsCommand command,
		CancellationToken cancellationToken = default)
	{
		Result result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();

		return TypedResults.Ok();
	}
}
