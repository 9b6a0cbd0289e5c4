/*
 * Serves POST holidays/import without authentication: the validated command goes to its handler
 * through the command bus, and the returned Result becomes 200 with no body or, on failure, a
 * problem-details response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Holidays.ImportHolidays;

public class ImportHolidaysEndpoint : Endpoint<ImportHolidaysCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("holidays/import");
        Description(desc => desc
            .WithTags("Holidays")
            .WithSummary("Import Holidays")
            .WithDescription("Add a list of Holidays in the system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportHolidaysCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // ToProblemDetails turns the failure carried by the Result into the ProblemDetails
            // response.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
