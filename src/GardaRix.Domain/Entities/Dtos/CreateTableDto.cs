/*
 * New table in a required place, with optional button image and discount.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateTableDto(
    Guid PlaceId,
    string Designation,
    string? ButtonImage,
    decimal? Discount,
    string? Notes,
    bool? IsDeleted);
