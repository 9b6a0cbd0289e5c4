/*
 * Creates and updates article types, whose own field is the price flag. Creation builds the
 * instance and lets the base numbering reject a designation already in use and assign the next
 * order and code. Updating checks and applies the shared fields through the base first, and sets
 * HasPrice only when that succeeds.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class ArticleType : MasterDataEntity
{
    /// <summary>Whether articles of this type carry a price.</summary>
    public bool HasPrice { get; set; }

    public static async Task<Result<ArticleType>> CreateAsync(
        CreateArticleTypeDto dto,
        IArticleTypeRepository repository,
        CancellationToken cancellationToken = default)
    {
        var articleType = new ArticleType
        {
            Designation = dto.Designation,
            HasPrice = dto.HasPrice,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await articleType.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<ArticleType>(numbered.Error) : articleType;
    }

    public async Task<Result> UpdateAsync(UpdateArticleTypeDto dto, IArticleTypeRepository repository, CancellationToken cancellationToken = default)
    {
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // A null NewHasPrice keeps the current flag, so an update that only renames leaves it as
        // it was.
        HasPrice = dto.NewHasPrice ?? HasPrice;
        return Result.Success();
    }
}
