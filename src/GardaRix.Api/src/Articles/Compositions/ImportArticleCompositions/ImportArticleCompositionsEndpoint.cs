/*
 * Exposes anonymous POST articles/compositions/import, runs the command through the FastEndpoints
 * command bus, and answers 200 OK or ProblemDetails from its Result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Compositions.ImportArticleCompositions;

public class ImportArticleCompositionsEndpoint : Endpoint<ImportArticleCompositionsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/compositions/import");
        Description(desc => desc.WithTags("Articles").WithSummary("Import Article Compositions")
            .WithDescription("Add a List of Article Compositions"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportArticleCompositionsCommand command,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints runs ImportArticleCompositionsCommandValidator before this method, so an
        // empty list or an empty id is rejected with a validation error and never reaches the
        // command.
        var result = await command.ExecuteAsync(cancellationToken);

        return result.IsFailure
            ? result.ToProblemDetails()!
            : TypedResults.Ok();
    }
}
