/*
 * Deletes an article subfamily only when it exists and nothing references it. The handler first
 * loads the row by Id, then asks the subfamily repository whether it is referenced, and only then
 * removes and saves. Each failure returns a Result without writing to the database.
 */
using FastEndpoints;
using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Subfamilies.DeleteArticleSubfamily;

public class DeleteArticleSubfamilyCommandHandler : ICommandHandler<DeleteArticleSubfamilyCommand, Result>
{
    /// <summary>
    /// Holds the subfamily repository passed to the constructor; it is used for the reference
    /// check.
    /// </summary>
    private readonly IArticleSubfamilyRepository _articleFamilyRepository;
    private readonly GardaRixDbContext _database;
    private readonly ArticleSubfamilyReferences _articleSubfamilyDependencies;

    public DeleteArticleSubfamilyCommandHandler(
        IArticleSubfamilyRepository articleSubfamilyRepository,
        IArticleFamilyRepository familyRepository,
        ICommissionGroupRepository commissionGroupRepository,
        IDiscountGroupRepository discountGroupRepository,
        IVatRateRepository vatRateRepository,
        GardaRixDbContext database
    )
    {
        _articleFamilyRepository = articleSubfamilyRepository;
        _database = database;
        
        _articleSubfamilyDependencies = new ArticleSubfamilyReferences(
            familyRepository,
            commissionGroupRepository,
            discountGroupRepository,
            vatRateRepository
        );
    }

    public async Task<Result> ExecuteAsync(DeleteArticleSubfamilyCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded with tracking (no AsNoTracking) so that Remove below can mark this same instance
        // for deletion.
        var articleSubfamily = await _database.ArticleSubfamilies
            .FirstOrDefaultAsync(articleSubfamilies => articleSubfamilies.Id == command.Id, cancellationToken);

        if (articleSubfamily is null)
        {
            return Result.EntityNotFound<Domain.Entities.ArticleSubfamily>(command.Id.ToString());
        }

        // Checked after the existence test, so a missing Id reports not found rather than in use.
        bool isReferenced = await _articleFamilyRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        // Nothing is written until SaveChangesAsync, and only this one removal is pending on the
        // context at that point.
        _database.ArticleSubfamilies.Remove(articleSubfamily);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
