/*
 * Update input for a currency; every member is nullable, exchange rate, order and code included.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateCurrencyDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewAcronym,
    string? NewSymbol,
    string? NewEntity,
    decimal? NewExchangeRate,
    string? NewNotes,
    bool? IsDeleted);
