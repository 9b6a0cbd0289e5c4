/*
 * Anonymous GET route that returns every article type. There is no request to bind, so it builds
 * an empty query, runs it through the command bus and sends the list with status 200; an empty
 * table yields an empty list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Types.GetAllArticleTypes;

public class GetAllArticleTypesEndpoint : EndpointWithoutRequest<IEnumerable<ArticleType>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/types");
        Description(desc => desc.WithTags("Article Types")
                                .WithSummary("Get all Article Types")
                                .WithDescription("Get a list of Article Types"), false);
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<ArticleType> result = await new GetAllArticleTypesQuery().ExecuteAsync(cancellationToken);

        await SendAsync(result);
    }
}
