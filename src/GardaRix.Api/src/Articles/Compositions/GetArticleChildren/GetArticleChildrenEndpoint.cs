/*
 * Serves GET articles/{id:guid}/children anonymously, binding the route id into
 * GetArticleChildrenQuery and sending the handler's list as the response body.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.Articles.Compositions.GetArticleChildren;

public class GetArticleChildrenEndpoint : Endpoint<GetArticleChildrenQuery, IEnumerable<ArticleChild>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/{id:guid}/children");

        Description(desc => desc.WithTags("Articles")
            .WithSummary("Get an Article Composition")
            .WithDescription("Get an Article Composition by its unique identifier"));
    }

    public override async Task HandleAsync(GetArticleChildrenQuery query, CancellationToken cancellationToken = default)
    {
        // A parent with no children, or an unknown id, yields an empty list rather than an error.
        var response = await query.ExecuteAsync(cancellationToken);

        await SendAsync(response);
    }
}
