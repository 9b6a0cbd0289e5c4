/*
 * Exposes the code lookup as an anonymous GET on articles/code/{code}. The bound query runs
 * through its handler, and a null result becomes 404 Not Found while an article becomes 200 OK.
 */
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleByCode;

public class GetArticleByIdEndpoint : Endpoint<GetArticleByCodeQuery, Results<Ok<Article>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("articles/code/{code}");
        Description(desc => desc
            .WithTags("Articles")
            .WithSummary("Retrieve an article by code")
            .WithDescription("Fetch a single article by its unique code."));
    }

    public override async Task<Results<Ok<Article>, NotFound>> ExecuteAsync(
        GetArticleByCodeQuery query,
        CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);

        // Null comes from the handler's FirstOrDefaultAsync when neither barcode nor code matches.
        if (response is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(response);
    }
}
