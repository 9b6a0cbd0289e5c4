using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class ArticleRepository(GardaRixDbContext database) : MasterDataRepository<Article>(database), IArticleRepository
{
    /// <summary>
    /// The article's own list of children goes with it; being another article's child, sold,
    /// moved or stocked makes it in use.
    /// </summary>
    public override Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        Database.IsReferencedAsync<Article>(id, cancellationToken,
                                                     (typeof(ArticleComposition), nameof(ArticleComposition.ParentId)));
}
