/*
 * Discount group master data with no fields of its own. CreateAsync builds it from the DTO and
 * numbers it through the repository. UpdateAsync hands every change to UpdateCommonAsync.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class DiscountGroup : MasterDataEntity
{
    public static async Task<Result<DiscountGroup>> CreateAsync(
        CreateDiscountGroupDto dto,
        IDiscountGroupRepository repository,
        CancellationToken cancellationToken = default)
    {
        var entity = new DiscountGroup
        {
            Designation = dto.Designation,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // A numbering failure returns its error instead of the unnumbered entity.
        Result numbered = await entity.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<DiscountGroup>(numbered.Error) : entity;
    }

    public Task<Result> UpdateAsync(UpdateDiscountGroupDto dto, IDiscountGroupRepository repository) =>
        UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
}
