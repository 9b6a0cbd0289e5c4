/*
 * Loads all article classes for the list endpoint.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Classes.GetAllArticleClasses;

public class GetAllArticleClassesQueryHandler : ICommandHandler<GetAllArticleClassesQuery, IEnumerable<ArticleClass>>
{
    private readonly GardaRixDbContext _database;

    public GetAllArticleClassesQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<ArticleClass>> ExecuteAsync(GetAllArticleClassesQuery query, CancellationToken cancellationToken = default)
    {
        // No tracking, because the entities are only serialized and never changed; the context
        // does not keep copies of every row. The whole set is materialised with ToListAsync before
        // it is returned.
        List<ArticleClass> articleClasses = await _database.ArticleClasses
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return articleClasses;
    }
}
