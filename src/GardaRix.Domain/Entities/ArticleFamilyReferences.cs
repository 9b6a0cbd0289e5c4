/*
 * Checks that the commission and discount group ids an article family may point at exist, each
 * through its own repository.
 */
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories of the entities an article family points at.
/// </summary>
public class ArticleFamilyReferences(ICommissionGroupRepository commissionGroupRepository, IDiscountGroupRepository discountGroupRepository)
{
    public ICommissionGroupRepository CommissionGroupRepository { get; } = commissionGroupRepository;
    public IDiscountGroupRepository DiscountGroupRepository { get; } = discountGroupRepository;

    /// <summary>
    /// Null ids are skipped, and the commission group is checked before the discount group. The
    /// first missing one returns its not-found error without querying the other, so two unknown ids
    /// report only the commission group.
    /// </summary>
    public async Task<Result> CheckAsync(Guid? commissionGroupId, Guid? discountGroupId, CancellationToken cancellationToken = default)
    {
        if (commissionGroupId.HasValue && !await CommissionGroupRepository.ExistsAsync(commissionGroupId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(CommissionGroup), commissionGroupId.Value.ToString()));

        if (discountGroupId.HasValue && !await DiscountGroupRepository.ExistsAsync(discountGroupId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(DiscountGroup), discountGroupId.Value.ToString()));

        return Result.Success();
    }
}
