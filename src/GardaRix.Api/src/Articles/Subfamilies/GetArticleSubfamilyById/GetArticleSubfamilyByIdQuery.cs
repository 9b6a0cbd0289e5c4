/*
 * Loads one article subfamily by its route Id, with its family, groups and both VAT links
 * included, without change tracking.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Subfamilies.GetArticleSubfamilyById;

public record GetArticleSubfamilyByIdQuery : ICommand<ArticleSubfamily>
{
    /// <summary>
    /// Filled from the {id:guid} route segment of the endpoint.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}

/// <summary>
/// Resolved through FastEndpoints command dispatch when the endpoint calls query.ExecuteAsync.
/// </summary>
public class GetArticleSubfamilyByIdQueryHandler : ICommandHandler<GetArticleSubfamilyByIdQuery, ArticleSubfamily>
{
    private readonly GardaRixDbContext _database;

    public GetArticleSubfamilyByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<ArticleSubfamily> ExecuteAsync(GetArticleSubfamilyByIdQuery query, CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync gives null when no row matches, which the endpoint maps to 404.
        ArticleSubfamily? articleSubfamily = await _database.ArticleSubfamilies
            .Include(x => x.Family)
            .Include(x => x.CommissionGroup)
            .Include(x => x.DiscountGroup)
            .Include(x => x.VatOnTable)
            .Include(x => x.VatDirectSelling)
            .Where(x => x.Id == query.Id)
            .AsNoTracking()
            .FirstOrDefaultAsync(cancellationToken);

        return articleSubfamily;
    }
}
