/*
 * Anonymous POST that bulk-adds article classes. The request body binds to
 * ImportArticleClassesCommand, which runs through the command bus to its handler. A failed Result
 * is mapped to ProblemDetails through the shared extension, and success is an empty 200.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Classes.ImportArticleClasses;

public class ImportArticleClassesEndpoint : Endpoint<ImportArticleClassesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/classes/import");
        Description(
            desc => desc
                .WithTags("Article Classes")
                .WithSummary("Import Article Classes")
                .WithDescription("Add a List of Article Class"),
            false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportArticleClassesCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // The failure branch returns only the mapped problem details, so no other error body is
        // produced here.
        if (result.IsFailure) { return result.ToProblemDetails(); }

        return TypedResults.Ok();
    }
}
