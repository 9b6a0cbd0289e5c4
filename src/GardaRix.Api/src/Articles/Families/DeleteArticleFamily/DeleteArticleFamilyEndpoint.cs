/*
 * Exposes DELETE articles/families/{id} without authentication. The bound command is sent to its
 * handler, and a failure result is mapped to problem details; success gives an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Families.DeleteArticleFamily;

public class DeleteArticleFamilyEndpoint : Endpoint<DeleteArticleFamilyCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a request whose id segment is not a Guid does not match this
        // route.
        Delete("articles/families/{id:guid}");
        Description(desc => desc.WithTags(nameof(ArticleFamily)).WithSummary("Delete an Article Family").WithDescription("Delete an Article Family by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteArticleFamilyCommand command, CancellationToken cancellationToken = default)
    {
        // FastEndpoints dispatches the command to the registered
        // DeleteArticleFamilyCommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
