/*
 * Creates article families. The optional commission and discount group ids are checked through the
 * references helper before the instance is built. The base numbering then rejects a designation
 * already in use and assigns the next order and code. A failure at either step becomes a typed
 * failure, and no family is returned.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities;

public class ArticleFamily : MasterDataEntity
{
    public Guid? CommissionGroupId { get; set; }
    public CommissionGroup? CommissionGroup { get; set; }
    public Guid? DiscountGroupId { get; set; }
    public DiscountGroup? DiscountGroup { get; set; }
    public Button? Button { get; set; }

    /// <summary>
    /// Builds a family with the next order and code; fails when a referenced group does not exist
    /// or the designation is already in use.
    /// </summary>
    public static async Task<Result<ArticleFamily>> CreateAsync(
        CreateArticleFamilyDto dto,
        IArticleFamilyRepository repository,
        ArticleFamilyReferences references,
        CancellationToken cancellationToken = default)
    {
        // Runs first so that a missing group stops creation before any numbering query reaches the
        // family repository.
        Result referencesResult = await references.CheckAsync(dto.CommissionGroupId, dto.DiscountGroupId, cancellationToken);
        if (referencesResult.IsFailure)
            return Result.Failure<ArticleFamily>(referencesResult.Error);

        var family = new ArticleFamily
        {
            Designation = dto.Designation,
            CommissionGroupId = dto.CommissionGroupId,
            DiscountGroupId = dto.DiscountGroupId,
            Button = dto.Button,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await family.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<ArticleFamily>(numbered.Error) : family;
    }
}
