using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// How the sales of a place move (normal, own consumption, take-away, delivery).
/// </summary>
public class MovementType : MasterDataEntity
{
    /// <summary>True for take-away and delivery, whose sales take the direct-selling VAT.</summary>
    public bool VatDirectSelling { get; set; }

    public static async Task<Result<MovementType>> CreateAsync(
        CreateMovementTypeDto dto,
        IMovementTypeRepository repository,
        CancellationToken cancellationToken = default)
    {
        var movementType = new MovementType
        {
            Designation = dto.Designation,
            VatDirectSelling = dto.VatDirectSelling,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await movementType.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<MovementType>(numbered.Error) : movementType;
    }
}
