/*
 * Serves GET articles/families to anonymous callers. It runs the get-all query through its
 * registered handler and sends the resulting list, which is empty when no families exist.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Families.GetAllArticleFamilies;

public class GetAllArticleFamiliesEndpoint : EndpointWithoutRequest<IEnumerable<ArticleFamily>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/families");
        Description(desc => desc.WithTags(nameof(ArticleFamily)).WithSummary("Get All Article Families").WithDescription("Get a List of Article Family"));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var query = new GetAllArticleFamiliesQuery();
        var families = await query.ExecuteAsync(cancellationToken);
        // SendAsync uses status 200 by default.
        await SendAsync(families);
    }
}
