/*
 * FiscalYear.CreateAsync copies all four members into the new year.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateFiscalYearDto(string Designation, string? Acronym, int Year, string? Notes);
