/*
 * Checks the family, group and VAT rate ids an article subfamily may reference against their
 * repositories. The checks run in a fixed order and return the first not-found error.
 */
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories of the entities an article subfamily points at.
/// </summary>
public class ArticleSubfamilyReferences(
    IArticleFamilyRepository familyRepository,
    ICommissionGroupRepository commissionGroupRepository,
    IDiscountGroupRepository discountGroupRepository,
    IVatRateRepository vatRateRepository)
{
    public IArticleFamilyRepository FamilyRepository { get; } = familyRepository;
    public ICommissionGroupRepository CommissionGroupRepository { get; } = commissionGroupRepository;
    public IDiscountGroupRepository DiscountGroupRepository { get; } = discountGroupRepository;
    public IVatRateRepository VatRateRepository { get; } = vatRateRepository;

    /// <summary>
    /// Fails with a not-found error for the first given id that has no row; null ids are skipped.
    /// </summary>
    public async Task<Result> CheckAsync(Guid? familyId,
                                         Guid? commissionGroupId,
                                         Guid? discountGroupId,
                                         Guid? vatOnTableId,
                                         Guid? vatDirectSellingId,
                                         CancellationToken cancellationToken = default)
    {
        // The family comes first, and on creation its id is always present. An unknown family is
        // therefore reported before any optional id is queried.
        if (familyId.HasValue && !await FamilyRepository.ExistsAsync(familyId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(ArticleFamily), familyId.Value.ToString()));

        // Each check short-circuits on HasValue, so a null group id costs no lookup.
        if (commissionGroupId.HasValue && !await CommissionGroupRepository.ExistsAsync(commissionGroupId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(CommissionGroup), commissionGroupId.Value.ToString()));

        if (discountGroupId.HasValue && !await DiscountGroupRepository.ExistsAsync(discountGroupId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(DiscountGroup), discountGroupId.Value.ToString()));

        // Both VAT ids use the same repository and the same VatRate entity name, so the two
        // failures differ only by the id in the message. Table VAT is checked before
        // direct-selling VAT.
        if (vatOnTableId.HasValue && !await VatRateRepository.ExistsAsync(vatOnTableId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(VatRate), vatOnTableId.Value.ToString()));

        if (vatDirectSellingId.HasValue && !await VatRateRepository.ExistsAsync(vatDirectSellingId.Value, cancellationToken))
            return Result.Failure(Error.GetEntityNotFoundError(nameof(VatRate), vatDirectSellingId.Value.ToString()));

        // Returned when every present id has a row; five null ids make no query at all.
        return Result.Success();
    }
}
