/*
 * Exposes DELETE articles/compositions/{id:guid} without authentication and maps the handler's
 * Result onto HTTP: a failure becomes ProblemDetails, a success an empty 200 OK. The guid
 * constraint keeps non-GUID ids from matching this route.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Compositions.DeleteArticleComposition;

public class DeleteArticleCompositionEndpoint : Endpoint<DeleteArticleCompositionCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Delete("articles/compositions/{id:guid}");

        Description(desc => desc.WithTags("Articles")
            .WithSummary("Delete an Article Composition")
            .WithDescription("Delete an Article Composition by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteArticleCompositionCommand command,
        CancellationToken cancellationToken = default)
    {
        // The FastEndpoints command bus dispatches this to the registered
        // DeleteArticleCompositionCommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails()!;
        }

        return TypedResults.Ok();
    }
}
