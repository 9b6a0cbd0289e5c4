/*
 * Reads all article types for the list endpoint. The query carries no data. Its handler loads the
 * whole table untracked, since nothing is modified, and turns it into a list before returning.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Types.GetAllArticleTypes;

public class GetAllArticleTypesQuery : ICommand<IEnumerable<ArticleType>>
{
}

public class GetAllArticleTypesQueryHandler : ICommandHandler<GetAllArticleTypesQuery, IEnumerable<ArticleType>>
{
    private readonly GardaRixDbContext _database;

    public GetAllArticleTypesQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<ArticleType>?> ExecuteAsync(GetAllArticleTypesQuery query, CancellationToken cancellationToken = default)
    {
        // No ordering is applied, so row order is up to the database.
        IEnumerable<Domain.Entities.ArticleType> result = await _database.ArticleTypes.AsNoTracking()
                                                  .ToListAsync(cancellationToken);
        return result;
    }
}
