/*
 * Update input for a payment method; all eleven members are nullable, and AllowPayback is still a
 * string.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdatePaymentMethodDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewToken,
    string? NewResourceString,
    string? NewButtonIcon,
    string? NewAcronym,
    string? NewAllowPayback,
    string? NewSymbol,
    string? NewNotes,
    bool? IsDeleted);
