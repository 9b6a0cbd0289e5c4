/*
 * Exposes an anonymous GET on articles/subfamilies that binds the optional family filter into the
 * query, runs it through its handler and writes the resulting list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Subfamilies.GetAllArticleSubfamilies;

public class GetAllArticleSubfamiliesEndpoint : Endpoint<GetAllArticleSubfamiliesQuery, IEnumerable<ArticleSubfamily>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/subfamilies");
        Description(desc => desc
            .WithTags("Article Subfamilies")
            .WithSummary("Get all Articles Subfamilies")
            .WithDescription("Get a list of Articles Subfamily"));
    }

    public override async Task HandleAsync(GetAllArticleSubfamiliesQuery request, CancellationToken cancellationToken = default)
    {
        // ExecuteAsync on the command dispatches to the registered handler; an empty list is sent
        // as is.
        IEnumerable<ArticleSubfamily> articleSubfamilies = await request.ExecuteAsync(cancellationToken);
        await SendAsync(articleSubfamilies);
    }
}
