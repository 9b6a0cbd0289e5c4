/*
 * Anonymous POST route that imports a list of article types from the request body. The validator
 * runs first. A valid command is then dispatched through the command bus, and its Result maps to
 * an empty 200 on success or to a ProblemDetails response on failure.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Types.ImportArticleTypes;

public class ImportArticleTypesEndpoint : Endpoint<ImportArticleTypesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("Articles/types/import");
        Description(desc => desc.WithTags("Article Types")
                                .WithSummary("Import Article Types")
                                .WithDescription("Add a list of Article Types to system"), false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportArticleTypesCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
