/*
 * Reads the direct children of one parent article from ArticleCompositions, filtering on ParentId
 * and projecting each row to its Child article and Quantity.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Compositions.GetArticleChildren;

public class GetArticleChildrenQueryHandler : ICommandHandler<GetArticleChildrenQuery, IEnumerable<ArticleChild>>
{
    private readonly GardaRixDbContext _database;

    public GetArticleChildrenQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<ArticleChild>> ExecuteAsync(GetArticleChildrenQuery query,
        CancellationToken cancellationToken = default)
    {
        // The projection loads the Child navigation inside the query, so no Include is needed.
        // AsNoTracking fits because the rows are only returned, and no match gives an empty list.
        var articleComposition = await _database.ArticleCompositions
            .Where(x => x.ParentId == query.Id)
            .Select(x => new ArticleChild { Article = x.Child, Quantity = x.Quantity })
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return articleComposition;
    }
}
