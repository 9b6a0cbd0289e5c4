/*
 * New place: designation, a required price type id, print mode as a short, and the rest optional.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePlaceDto(
    string Designation,
    string? ButtonImage,
    string? TypeSubtotal,
    string? AccountType,
    short OrderPrintMode,
    Guid PriceTypeId,
    Guid? MovementTypeId,
    string? Notes,
    bool? IsDeleted);
