/*
 * Exposes a POST route for bulk payment import. The request body binds to ImportPaymentsCommand,
 * and FastEndpoints dispatches it to its registered handler. A failed Result is turned into a
 * ProblemDetails response by the ToProblemDetails extension. A successful one returns an empty 200
 * OK. The endpoint only translates the outcome into HTTP; all checks and persistence happen in the
 * handler.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Payments.ImportPayments;

public class ImportPaymentsEndpoint : Endpoint<ImportPaymentsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("payments/import");
        Description(desc => desc.WithTags("Payments")
                                .WithSummary("Import Payments")
                                .WithDescription(
                                    "Add a list of payments in bulk. Each payment includes the credited amount, associated document, and receipt. The provided data is validated and saved to the system."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPaymentsCommand command,
                                                                         CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Any Result that is not a failure maps to Ok without a body, so callers get no count of
        // imported rows.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
