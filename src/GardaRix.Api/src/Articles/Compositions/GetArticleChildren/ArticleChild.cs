/*
 * One composition row returned to callers: child article plus quantity.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Compositions.GetArticleChildren;

public record ArticleChild
{
    public Article Article { get; set; } = null!;
    public decimal Quantity { get; set; }
}
