/*
 * Serves POST size-units/import: it dispatches the bound import command to its handler and answers
 * an empty 200 OK on success, or the problem details built from the failed Result.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Results;
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.ImportSizeUnits;

public class ImportSizeUnitsEndpoint : Endpoint<
    ImportSizeUnitsCommand,
    Results<
        Ok,
        ProblemDetails
    >
>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("size-units/import");
        Description(desc => desc
            .WithTags("Size Units")
            .WithSummary("Import Size Units")
            .WithDescription("Add a list of Size Units to system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportSizeUnitsCommand command,
        CancellationToken cancellationToken = default)
    {
        // The command's validator rejects invalid payloads before this method is called, so only
        // handler failures reach the check below.
        var result = await command.ExecuteAsync(cancellationToken);

        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
