/*
 * Update input for a customer type; all five members are nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateCustomerTypeDto(uint? NewOrder, string? NewCode, string? NewDesignation, string? NewNotes, bool? IsDeleted);
