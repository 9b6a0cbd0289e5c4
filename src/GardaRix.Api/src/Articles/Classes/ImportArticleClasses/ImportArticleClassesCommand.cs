/*
 * Command carrying a batch of article classes to import; its handler returns a Result with no
 * value.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Classes.ImportArticleClasses;

public record ImportArticleClassesCommand : ICommand<Result>
{
    public List<ImportArticleClassDto> ArticleClasses { get; set; }
}
