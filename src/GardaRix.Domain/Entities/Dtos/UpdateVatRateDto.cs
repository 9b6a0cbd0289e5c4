/*
 * Update input for a VAT rate; all twelve members are nullable, the rate value and expiration date
 * included.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateVatRateDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    decimal? NewValue,
    string? NewTaxType,
    string? NewTaxCode,
    string? NewCountryRegion,
    string? NewDescription,
    DateTime? NewExpirationDate,
    string? NewReasonCode,
    string? NewNotes,
    bool? IsDeleted);
