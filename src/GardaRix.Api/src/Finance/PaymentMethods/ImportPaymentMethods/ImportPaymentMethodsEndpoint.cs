/*
 * Maps POST payment-methods/import to the import command and sends it through the command bus to
 * its handler. A failed result becomes problem details, and success becomes an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.PaymentMethods.ImportPaymentMethods;

public class ImportPaymentMethodsEndpoint : Endpoint<ImportPaymentMethodsCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		// Like the other payment-method endpoints, this one lets unauthenticated callers in.
		AllowAnonymous();
		Post("payment-methods/import");

		Description(desc => desc
			.WithTags("Payment Methods")
			.WithSummary("Import Payment Methods")
			.WithDescription("Add a list of Payments Method to system"));
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPaymentMethodsCommand command, CancellationToken cancellationToken = default)
	{
		var result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
		{
			return result.ToProblemDetails();
		}

		// The response body is empty, so success carries no data back to the caller.
		return TypedResults.Ok();
	}
}
