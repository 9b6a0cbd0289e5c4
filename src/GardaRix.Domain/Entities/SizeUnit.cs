/*
 * Creates size units with only the shared master-data fields: designation, notes and the deleted
 * flag are copied, then numbering runs and a failure replaces the result.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class SizeUnit : MasterDataEntity
{
    public static async Task<Result<SizeUnit>> CreateAsync(
        CreateSizeUnitDto dto,
        ISizeUnitRepository repository,
        CancellationToken cancellationToken = default)
    {
        var sizeUnit = new SizeUnit
        {
            Designation = dto.Designation!,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await sizeUnit.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<SizeUnit>(numbered.Error) : sizeUnit;
    }
}
