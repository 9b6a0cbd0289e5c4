/*
 * Holds the nine repositories needed to check an article's references and verifies, in one pass,
 * that each given id exists. The check walks a fixed list of id, entity name and existence
 * delegate. It awaits one lookup at a time and stops at the first id that has no row.
 */
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories of the entities an article points at.
/// </summary>
public class ArticleReferences(
    IArticleClassRepository articleClassRepository,
    IArticleSubfamilyRepository articleSubfamilyRepository,
    IArticleTypeRepository articleTypeRepository,
    IMeasurementUnitRepository measurementUnitRepository,
    ISizeUnitRepository sizeUnitRepository,
    ICommissionGroupRepository commissionGroupRepository,
    IVatRateRepository vatRateRepository,
    IVatExemptionReasonRepository vatExemptionReasonRepository,
    IDiscountGroupRepository discountGroupRepository)
{
    public IArticleClassRepository ArticleClassRepository { get; } = articleClassRepository;
    public IArticleSubfamilyRepository ArticleSubfamilyRepository { get; } = articleSubfamilyRepository;
    public IArticleTypeRepository ArticleTypeRepository { get; } = articleTypeRepository;
    public IMeasurementUnitRepository MeasurementUnitRepository { get; } = measurementUnitRepository;
    public ISizeUnitRepository SizeUnitRepository { get; } = sizeUnitRepository;
    public ICommissionGroupRepository CommissionGroupRepository { get; } = commissionGroupRepository;
    /// <summary>
    /// One repository answers for both the table and the direct-selling VAT ids. Both are therefore
    /// reported under the VatRate name, and only the id in the message tells them apart.
    /// </summary>
    public IVatRateRepository VatRateRepository { get; } = vatRateRepository;
    public IVatExemptionReasonRepository VatExemptionReasonRepository { get; } = vatExemptionReasonRepository;
    public IDiscountGroupRepository DiscountGroupRepository { get; } = discountGroupRepository;

    /// <summary>
    /// Fails with a not-found error for the first given id that has no row; null ids are skipped.
    /// </summary>
    public async Task<Result> CheckAsync(Guid? classId,
                                         Guid? subfamilyId,
                                         Guid? typeId,
                                         Guid? measurementUnitId,
                                         Guid? sizeUnitId,
                                         Guid? commissionGroupId,
                                         Guid? vatOnTableId,
                                         Guid? vatDirectSellingId,
                                         Guid? vatExemptionReasonId,
                                         Guid? discountGroupId,
                                         CancellationToken cancellationToken = default)
    {
        (Guid? Id, string Entity, Func<Guid, CancellationToken, Task<bool>> Exists)[] references =
        [
            (classId, nameof(ArticleClass), ArticleClassRepository.ExistsAsync),
            (subfamilyId, nameof(ArticleSubfamily), ArticleSubfamilyRepository.ExistsAsync),
            (typeId, nameof(ArticleType), ArticleTypeRepository.ExistsAsync),
            (measurementUnitId, nameof(MeasurementUnit), MeasurementUnitRepository.ExistsAsync),
            (sizeUnitId, nameof(SizeUnit), SizeUnitRepository.ExistsAsync),
            (commissionGroupId, nameof(CommissionGroup), CommissionGroupRepository.ExistsAsync),
            (vatOnTableId, nameof(VatRate), VatRateRepository.ExistsAsync),
            (vatDirectSellingId, nameof(VatRate), VatRateRepository.ExistsAsync),
            (vatExemptionReasonId, nameof(VatExemptionReason), VatExemptionReasonRepository.ExistsAsync),
            (discountGroupId, nameof(DiscountGroup), DiscountGroupRepository.ExistsAsync)
        ];

        // The list order is the check order: class, subfamily, type, the two units, commission
        // group, the two VAT rates, exemption reason, discount group. With a null classId and an
        // unknown subfamilyId, the loop skips the class, fails on the subfamily and never queries
        // the remaining eight entries.
        foreach (var reference in references)
        {
            // HasValue is tested first so no lookup runs for a null id. Each await finishes before
            // the next starts, so the lookups run one after another on the same cancellation
            // token.
            if (reference.Id.HasValue && !await reference.Exists(reference.Id.Value, cancellationToken))
                return Result.Failure(Error.GetEntityNotFoundError(reference.Entity, reference.Id.Value.ToString()));
        }

        // Reached when every given id exists or all ten are null; an all-null call makes no
        // repository call.
        return Result.Success();
    }
}
