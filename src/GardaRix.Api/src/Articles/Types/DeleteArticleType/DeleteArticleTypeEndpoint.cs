/*
 * Exposes the delete command as an anonymous HTTP DELETE route whose id must parse as a GUID. The
 * bound command goes through the FastEndpoints command bus to its registered handler. A failed
 * Result becomes a ProblemDetails response, and success becomes an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Types.DeleteArticleType;

public class DeleteArticleTypeEndpoint : Endpoint<DeleteArticleTypeCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint turns away malformed ids at routing, before the handler runs.
        Delete("articles/types/{id:guid}");
        Description(desc => desc.WithTags("Article Types")
                                .WithSummary("Delete an Article Type")
                                .WithDescription("Delete a specific Article Type by its unique identifier"), false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteArticleTypeCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
