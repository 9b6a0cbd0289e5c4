/*
 * Accepts a list of work session movements at POST worksession/movements/import and passes the
 * bound command to its handler through the command bus. A failure result becomes problem details,
 * and success answers 200 with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.ImportWorkSessionsMovements;

public class ImportWorkSessionMovementsEndpoint : Endpoint<ImportWorkSessionMovementsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {

        AllowAnonymous();

        Post("worksession/movements/import");

        Description(
            desc => desc
                .WithTags("Worksession Movements")
                .WithSummary("Import Worksession Movements")
                .WithDescription("Add a list of Worksession Movements to system"),

            clearDefaults: false

        );
    }


    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportWorkSessionMovementsCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        // No count or ids are returned, so the caller learns only that the import succeeded.
        return TypedResults.Ok();

    }
}
