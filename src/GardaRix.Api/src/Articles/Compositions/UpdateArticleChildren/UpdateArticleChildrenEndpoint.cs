/*
 * Exposes the children update as an anonymous PUT on articles/{id}/children, where the route id
 * fills the command's Id. It executes the command through FastEndpoints, which dispatches it to
 * its registered handler. A failed Result is mapped to ProblemDetails; otherwise the endpoint
 * returns 200 with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Compositions.UpdateArticleChildren;

public class UpdateArticleChildrenEndpoint : Endpoint<UpdateArticleChildrenCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("articles/{id:Guid}/children");
        Description(b =>
            b.WithTags("Articles")
             .WithSummary("Update Article Composition")
             .WithDescription("Update an Article Composition by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateArticleChildrenCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
