/*
 * Exposes the article type update as an anonymous PUT route. The command runs through its handler
 * via ExecuteAsync. A failure Result becomes problem details, and success answers 200 with no
 * body.
 */
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Types.UpdateArticleType;

public class UpdateArticleTypeEndpoint : FastEndpoints.Endpoint<UpdateArticleTypeCommand, Results<Ok, FastEndpoints.ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint rejects ids that are not Guids at routing, before the command runs.
        Put("articles/types/{id:guid}");
        Description(desc => desc
            .WithTags("Article Types")
            .WithSummary("Update an Article Type")
            .WithDescription("Update a specific Article Type by its unique identifier")
        );
    }

    public override async Task<Results<Ok, FastEndpoints.ProblemDetails>> ExecuteAsync(
        UpdateArticleTypeCommand command,
        CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            // Each error type maps to its HTTP problem response inside ToProblemDetails.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
