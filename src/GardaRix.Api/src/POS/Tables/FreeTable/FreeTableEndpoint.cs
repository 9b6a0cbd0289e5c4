/*
 * Exposes freeing a table as an anonymous PUT on tables/{TableId}/free. The route value binds to
 * FreeTableCommand.TableId, and the command runs through its handler. A failed Result is turned
 * into problem details, while success answers with an empty 200.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Tables.FreeTable;

/// <summary>
/// Endpoint to turn free a Table.
/// </summary>
public class FreeTableEndpoint : Endpoint<FreeTableCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("tables/{TableId:guid}/free");
        Description(desc => desc.WithTags("Tables").WithSummary("Turn free a Reserved Table").WithDescription("Cancel the reservation of a specific table using its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(FreeTableCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        return TypedResults.Ok();
    }
}
