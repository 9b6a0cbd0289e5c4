/*
 * Handles anonymous POST requests to articles/families by executing the bound
 * AddArticleFamilyCommand and turning its Result into an HTTP response. A failure becomes
 * ProblemDetails, and a success returns 201 Created with the AddEntityResponse as the body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Families.AddArticleFamily;

public class AddArticleFamilyEndpoint : Endpoint<AddArticleFamilyCommand, Results<Created<Common.Requests.AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/families");
        Description(desc => desc.WithTags("Article Families")
                          .WithSummary("Add an Article Family")
                          .WithDescription("Add a new Article Family"));
    }

    public override async Task<Results<Created<Common.Requests.AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddArticleFamilyCommand command, CancellationToken cancellationToken = default)
    {
        Result<Common.Requests.AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
            return result.ToProblemDetails();

        Common.Requests.AddEntityResponse response = result.Value;
        // Casting null to string? selects the string overload of Created, so the 201 response is
        // sent without a location URI.
        return TypedResults.Created((string?)null, response);
    }
}
