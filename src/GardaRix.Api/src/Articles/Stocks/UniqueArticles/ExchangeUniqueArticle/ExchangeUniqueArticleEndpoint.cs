/*
 * Exposes the unique article exchange as a PUT on the exchange route, with no authentication and
 * documented under the articles tag. The bound ExchangeUniqueArticleCommand runs through the
 * FastEndpoints command bus, which returns a Result. A failure becomes problem details and success
 * becomes an empty 200 OK, the two cases of the aliased Results union.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using Microsoft.AspNetCore.Http.HttpResults;
using Results = Microsoft.AspNetCore.Http.HttpResults.Results<
    Microsoft.AspNetCore.Http.HttpResults.Ok,
    FastEndpoints.ProblemDetails
>;
using GardaRix.Domain.Results;
using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ExchangeUniqueArticle;

public class ExchangeUniqueArticleEndpoint
    : Endpoint<ExchangeUniqueArticleCommand, Results>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put(RouteConstants.Articles.Uniques.Exchange);
        Description(desc =>
                desc
                    .WithTags(RouteConstants.Articles.Tag)
                    .WithSummary("Exchanges a unique article.")
                    .WithDescription(
                        "Handles the exchange process for a unique article."
                    )
        );
    }

    public override async Task<Results> ExecuteAsync(
        ExchangeUniqueArticleCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Only the failure path reads the Result, and success returns no payload.
        if (result.IsFailure)
            return result.ToProblemDetails()!;

        return TypedResults.Ok();
    }
}
