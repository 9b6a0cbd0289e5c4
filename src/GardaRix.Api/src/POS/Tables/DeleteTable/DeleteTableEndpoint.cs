/*
 * Exposes DELETE tables/{id} without authentication, sending DeleteTableCommand to its handler. A
 * failure becomes ProblemDetails; success answers 200 with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Tables.DeleteTable;

public class DeleteTableEndpoint : Endpoint<DeleteTableCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-GUID id does not match this route at all.
        Delete("tables/{id:guid}");
        Description(desc => desc.WithTags("Tables")
            .WithSummary("Delete a Table")
            .WithDescription("Remove a specific Table in the system by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteTableCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
