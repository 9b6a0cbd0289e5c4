/*
 * Looks up one article type by id for the get-by-id endpoint. The query's Id is bound from the
 * route. The handler runs an untracked single-row lookup and returns null when no row matches, so
 * the caller can answer with 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Types.GetArticleTypeById;

public record GetArticleTypeByIdQuery : ICommand<ArticleType>
{
    [FromRoute]
    public Guid Id { get; set; }
}

public class GetArticleTypeByIdQueryHandler : ICommandHandler<GetArticleTypeByIdQuery, ArticleType>
{
    private readonly GardaRixDbContext _database;

    public GetArticleTypeByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<ArticleType?> ExecuteAsync(GetArticleTypeByIdQuery query, CancellationToken cancellationToken = default)
    {

        ArticleType? result = await _database.ArticleTypes.AsNoTracking()
                                                    .FirstOrDefaultAsync(articleType => articleType.Id == query.Id, cancellationToken);

        return result;
    }
}
