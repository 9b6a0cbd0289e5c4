/*
 * Input for a new currency, with a required, non-nullable exchange rate.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateCurrencyDto(
    string Designation,
    string Acronym,
    string? Symbol,
    string? Entity,
    decimal ExchangeRate,
    string? Notes,
    bool? IsDeleted);
