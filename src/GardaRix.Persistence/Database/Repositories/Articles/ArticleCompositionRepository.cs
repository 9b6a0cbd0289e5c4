/*
 * Answers existence and in-use checks for links between parent and child articles, without the
 * coded lookups of master data.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class ArticleCompositionRepository(GardaRixDbContext database) : IArticleCompositionRepository
{
    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.ArticleCompositions.AnyAsync(x => x.Id == id, cancellationToken);

    /// <summary>
    /// Matches on the pair, so a parent-child link is found by its two ends whatever its own id.
    /// </summary>
    public Task<bool> ExistsAsync(Guid parentId, Guid childId, CancellationToken cancellationToken = default) =>
        database.ArticleCompositions.AnyAsync(x => x.ParentId == parentId && x.ChildId == childId, cancellationToken);

    /// <summary>
    /// Counts any model foreign key that points at the link; no parts are excluded.
    /// </summary>
    public Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.IsReferencedAsync<ArticleComposition>(id, cancellationToken);
}
