/*
 * Carries the list of article types to import, and its handler answers with a plain Result.
 */
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Types.ImportArticleTypes;

public record ImportArticleTypesCommand : FastEndpoints.ICommand<Result>
{
    public List<ImportArticleTypeDto> ArticleTypes { get; set; }
}
