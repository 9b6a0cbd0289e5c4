/*
 * New payment condition: designation, optional acronym, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePaymentConditionDto(string Designation, string? Acronym, string? Notes, bool? IsDeleted);
