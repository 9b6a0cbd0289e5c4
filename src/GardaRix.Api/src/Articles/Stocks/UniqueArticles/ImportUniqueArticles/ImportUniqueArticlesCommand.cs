/*
 * Carries the batch of unique-article rows to import. The handler walks the list in order.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Stocks.UniqueArticles.ImportUniqueArticles;

public sealed record ImportUniqueArticlesCommand : ICommand<Result>
{
    public List<ImportUniqueArticleDto> Articles { get; set; }
}
