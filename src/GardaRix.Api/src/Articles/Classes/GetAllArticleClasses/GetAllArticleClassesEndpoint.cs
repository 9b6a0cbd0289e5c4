/*
 * Anonymous GET that lists every article class. It runs the query through the command bus and
 * always sends 200 with the list, including an empty list when no rows exist.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Http;

namespace GardaRix.Api.Features.Articles.Classes.GetAllArticleClasses;

public class GetAllArticleClassesEndpoint : EndpointWithoutRequest<IEnumerable<ArticleClass>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/classes");
        Description(
            desc => desc
                .WithTags("Article Classes")
                .WithSummary("Get all Article Classes")
                .WithDescription("Get a List of Article Class"),
            false);
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // No filtering or paging is applied, so the whole table goes out in one response.
        IEnumerable<ArticleClass> result = await new GetAllArticleClassesQuery().ExecuteAsync(cancellationToken);

        await SendAsync(result, StatusCodes.Status200OK);
    }
}
