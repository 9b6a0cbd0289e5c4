/*
 * Serves POST orders/details/import without authentication. The validated command is dispatched to
 * its handler, a failed Result is turned into a problem-details response through ToProblemDetails,
 * and success returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Orders.ImportOrderDetails;

public class ImportOrderDetailsEndpoint : Endpoint<ImportOrderDetailsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("orders/details/import");

        Description(desc => desc
            .WithTags("Order Details")
            .WithSummary("Import Order Details")
            .WithDescription("Add a list of Order Details in the system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportOrderDetailsCommand command, CancellationToken cancellationToken = default)
    {
        var resut = await command.ExecuteAsync(cancellationToken);

        if (resut.IsFailure)
        {
            // Handler failures are reported only through ToProblemDetails, so the response shape
            // for an error depends on that extension.
            return resut.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
