/*
 * New measurement unit: designation, optional acronym, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateMeasurementUnitDto(string Designation, string? Acronym, string? Notes, bool? IsDeleted);
