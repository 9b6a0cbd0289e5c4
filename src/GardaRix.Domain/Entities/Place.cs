/*
 * Creates a place after checking the price type and movement type it points to. The required price
 * type is checked first, then the optional movement type. Only after both checks pass is the place
 * built and numbered through NumberAsync, so a reference failure never reaches the repository's
 * numbering.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// An area of the premises (counter, room, terrace …) with the price its sales take.
/// </summary>
public class Place : MasterDataEntity
{
    public string? ButtonImage { get; set; }

    public string? TypeSubtotal { get; set; }

    public string? AccountType { get; set; }

    public Enums.OrderPrintMode OrderPrintMode { get; set; }

    public Guid PriceTypeId { get; set; }

    public PriceType? PriceType { get; set; }

    public Guid? MovementTypeId { get; set; }

    public MovementType? MovementType { get; set; }

    public static async Task<Result<Place>> CreateAsync(
        CreatePlaceDto dto,
        IPlaceRepository repository,
        PlaceReferences references,
        CancellationToken cancellationToken = default)
    {
        if (!await references.PriceTypeExistsAsync(dto.PriceTypeId, cancellationToken))
        {
            return Result.Failure<Place>(Error.GetEntityNotFoundError(nameof(PriceType), dto.PriceTypeId.ToString()));
        }

        // A null MovementTypeId skips the lookup, and the place is created without a movement
        // type.
        if (dto.MovementTypeId is Guid movementTypeId && !await references.MovementTypeExistsAsync(movementTypeId, cancellationToken))
        {
            return Result.Failure<Place>(Error.GetEntityNotFoundError(nameof(MovementType), movementTypeId.ToString()));
        }

        var place = new Place
        {
            Designation = dto.Designation,
            ButtonImage = dto.ButtonImage,
            TypeSubtotal = dto.TypeSubtotal,
            AccountType = dto.AccountType,
            OrderPrintMode = (Enums.OrderPrintMode)dto.OrderPrintMode,
            PriceTypeId = dto.PriceTypeId,
            MovementTypeId = dto.MovementTypeId,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await place.NumberAsync(repository, cancellationToken);
        // The new place is returned only if numbering succeeds; otherwise only its error is passed
        // on.
        return numbered.IsFailure ? Result.Failure<Place>(numbered.Error) : place;
    }
}
