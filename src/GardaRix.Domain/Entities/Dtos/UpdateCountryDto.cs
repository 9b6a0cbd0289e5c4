/*
 * Update input for a country: every member is nullable, including order and code, which the create
 * input lacks.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateCountryDto(
    uint? NewOrder,
    string? NewCode,
    string? NewCode2,
    string? NewCode3,
    string? NewDesignation,
    string? NewCapital,
    string? NewTLD,
    string? NewCurrency,
    string? NewCurrencyCode,
    string? NewFiscalNumberRegex,
    string? NewZipCodeRegex,
    string? NewNotes,
    bool? IsDeleted);
