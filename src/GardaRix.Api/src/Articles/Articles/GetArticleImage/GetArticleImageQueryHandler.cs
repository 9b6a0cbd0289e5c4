/*
 * Looks up one article by Id and projects only its button image, so the query selects that value
 * instead of loading the whole entity.
 */
using FastEndpoints;
using Microsoft.EntityFrameworkCore;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Articles.GetArticleImage;

public class GetArticleImageQueryHandler(GardaRixDbContext database) : ICommandHandler<GetArticleImageQuery, string>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<string> ExecuteAsync(GetArticleImageQuery query, CancellationToken cancellationToken = default)
    {
        var articleImage = await _database.Articles
            .Where(a => a.Id == query.Id)
            .Select(a => a.Button.Image)
            .FirstOrDefaultAsync(cancellationToken);

        return articleImage;
    }

}
