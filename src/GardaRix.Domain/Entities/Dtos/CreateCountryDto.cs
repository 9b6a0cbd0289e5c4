/*
 * Input for a new country; designation, Code2 and Code3 are required, the rest nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateCountryDto(
    string Designation,
    string Code2,
    string Code3,
    string? Capital,
    string? TLD,
    string? Currency,
    string? CurrencyCode,
    string? FiscalNumberRegex,
    string? ZipCodeRegex,
    string? Notes,
    bool? IsDeleted);
