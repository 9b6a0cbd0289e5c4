/*
 * New price type: designation, integer enum value, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePriceTypeDto(string Designation, int EnumValue, string? Notes, bool? IsDeleted);
