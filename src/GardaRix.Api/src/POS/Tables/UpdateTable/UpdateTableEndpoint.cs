/*
 * Exposes the table update as an anonymous PUT that sends the bound command to its handler and
 * maps the result to 200 OK or a ProblemDetails response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Tables.UpdateTable;

public class UpdateTableEndpoint : Endpoint<UpdateTableCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a request whose id is not a guid never matches this route.
        Put("tables/{id:guid}");
        Description(desc => desc.WithTags("Tables")
            .WithSummary("Update a Table")
            .WithDescription("Update a specific Table using its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateTableCommand command,
        CancellationToken cancellationToken = default)
    {
        var commandResult = await command.ExecuteAsync(cancellationToken);
        if (commandResult.IsFailure)
            return commandResult.ToProblemDetails();

        return TypedResults.Ok();
    }
}
