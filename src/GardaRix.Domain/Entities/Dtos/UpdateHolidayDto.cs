/*
 * For description, day, month, year and fixed, Holiday.UpdateAsync keeps the current value when a
 * member is null.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateHolidayDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewDescription,
    uint? NewDay,
    uint? NewMonth,
    uint? NewYear,
    bool? NewFixed,
    string? NewNotes,
    bool? IsDeleted);
