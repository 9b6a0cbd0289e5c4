/*
 * Update input for a discount group; all five members are nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateDiscountGroupDto(uint? NewOrder, string? NewCode, string? NewDesignation, string? NewNotes, bool? IsDeleted);
