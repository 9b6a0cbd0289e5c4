/*
 * Looks up one article class by Id without tracking, for read-only output.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Classes.GetArticleClassById;

public class GetArticleClassByIdQueryHandler : ICommandHandler<GetArticleClassByIdQuery, ArticleClass>
{
    private readonly GardaRixDbContext _database;

    public GetArticleClassByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<ArticleClass> ExecuteAsync(GetArticleClassByIdQuery query, CancellationToken cancellationToken = default)
    {
        // Filters on Id, so at most one row matches, and FirstOrDefaultAsync yields null when none
        // does.
        ArticleClass? articleClass = await _database.ArticleClasses
            .Where(x => x.Id == query.Id)
            .AsNoTracking()
            .FirstOrDefaultAsync(cancellationToken);

        // The null-forgiving operator only silences the nullable warning; a missing row still
        // comes back as null, and the endpoint turns that into 404.
        return articleClass!;
    }
}
