/*
 * Exposes PUT articles/{id}/image without authentication and runs the bound image command through
 * its handler. A failed Result is mapped to ProblemDetails, and success returns an empty 200 OK.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticleImage;

/// <summary>
/// Endpoint for updating an article's image.
/// </summary>
public class UpdateArticleImageEndpoint : Endpoint<UpdateArticleImageCommand,
                        Results<Ok,
                        ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous(); 
        // The guid constraint rejects non-GUID ids at routing, before binding or handling.
        Put("articles/{id:guid}/image");

        Description(desc =>
        {
            desc.WithTags("Articles")
                .WithSummary("Update Article Image")
                .WithDescription("Update the image of an article by its ID.");
        });
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateArticleImageCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // Only a successful Result falls through to the OK response.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
