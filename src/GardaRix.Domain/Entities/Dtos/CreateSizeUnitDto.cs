/*
 * New size unit; here even the designation is nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateSizeUnitDto(string? Designation, string? Notes, bool? IsDeleted);
