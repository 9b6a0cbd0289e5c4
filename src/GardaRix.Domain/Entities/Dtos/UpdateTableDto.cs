/*
 * Update input for a table; all eight members are nullable, the place id included.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateTableDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    Guid? NewPlaceId,
    string? NewButtonImage,
    decimal? NewDiscount,
    string? NewNotes,
    bool? IsDeleted);
