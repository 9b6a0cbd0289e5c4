/*
 * Creates and updates article subfamilies, which belong to a family and may point at commission
 * and discount groups and two VAT rates. Both paths first validate the ids through the subfamily
 * references helper. They then run the base numbering or the common-field update, and only
 * afterwards write the subfamily's own fields. A failure at any step returns early, and an
 * existing subfamily is left unchanged.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities;

public class ArticleSubfamily : MasterDataEntity
{
    public Guid FamilyId { get; set; }
    public ArticleFamily? Family { get; set; }
    public Guid? CommissionGroupId { get; set; }
    public CommissionGroup? CommissionGroup { get; set; }
    public Guid? DiscountGroupId { get; set; }
    public DiscountGroup? DiscountGroup { get; set; }
    public Guid? VatOnTableId { get; set; }
    public VatRate? VatOnTable { get; set; }
    public Guid? VatDirectSellingId { get; set; }
    public VatRate? VatDirectSelling { get; set; }
    public Button? Button { get; set; }

    /// <summary>
    /// Builds a subfamily with the next order and code; fails when the family, a group or a VAT
    /// rate does not exist or the designation is already in use.
    /// </summary>
    public static async Task<Result<ArticleSubfamily>> CreateAsync(
        CreateArticleSubfamilyDto dto,
        IArticleSubfamilyRepository repository,
        ArticleSubfamilyReferences references,
        CancellationToken cancellationToken = default)
    {
        // FamilyId is a non-nullable Guid here, so it always has a value. The family is therefore
        // always looked up on creation, unlike the optional ids.
        Result referencesResult = await references.CheckAsync(dto.FamilyId, dto.CommissionGroupId, dto.DiscountGroupId,
                                                              dto.VatOnTableId, dto.VatDirectSellingId, cancellationToken);
        if (referencesResult.IsFailure)
            return Result.Failure<ArticleSubfamily>(referencesResult.Error);

        var subfamily = new ArticleSubfamily
        {
            Designation = dto.Designation,
            FamilyId = dto.FamilyId,
            CommissionGroupId = dto.CommissionGroupId,
            DiscountGroupId = dto.DiscountGroupId,
            VatOnTableId = dto.VatOnTableId,
            VatDirectSellingId = dto.VatDirectSellingId,
            Button = dto.Button,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await subfamily.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<ArticleSubfamily>(numbered.Error) : subfamily;
    }

    /// <summary>
    /// Applies the given values; fails when a new reference does not exist or the new code or
    /// designation belongs to another subfamily.
    /// </summary>
    public async Task<Result> UpdateAsync(
        UpdateArticleSubfamilyDto dto,
        IArticleSubfamilyRepository repository,
        ArticleSubfamilyReferences references,
        CancellationToken cancellationToken = default)
    {
        // Checked before the common update so that an unknown id leaves every field unchanged.
        // Null new ids are skipped and keep their current reference.
        Result referencesResult = await references.CheckAsync(dto.NewFamilyId, dto.NewCommissionGroupId, dto.NewDiscountGroupId,
                                                              dto.NewVatOnTableId, dto.NewVatDirectSellingId, cancellationToken);
        if (referencesResult.IsFailure)
            return referencesResult;

        // Rejects a new code or designation held by another subfamily. The current one is excluded
        // by Id, so resending its own values passes.
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // Null means keep, so a reference can be replaced here but not cleared back to null. For
        // example, a null NewDiscountGroupId with a current group keeps that group.
        FamilyId = dto.NewFamilyId ?? FamilyId;
        CommissionGroupId = dto.NewCommissionGroupId ?? CommissionGroupId;
        DiscountGroupId = dto.NewDiscountGroupId ?? DiscountGroupId;
        VatOnTableId = dto.NewVatOnTableId ?? VatOnTableId;
        VatDirectSellingId = dto.NewVatDirectSellingId ?? VatDirectSellingId;
        // Button is taken whole when given, and no check runs on it.
        Button = dto.NewButton ?? Button;

        return Result.Success();
    }
}
