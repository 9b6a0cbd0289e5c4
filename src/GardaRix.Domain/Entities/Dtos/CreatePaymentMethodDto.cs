/*
 * New payment method; all members but the designation are nullable, and AllowPayback is a string.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePaymentMethodDto(
    string Designation,
    string? Token,
    string? ResourceString,
    string? ButtonIcon,
    string? Acronym,
    string? AllowPayback,
    string? Symbol,
    string? Notes,
    bool? IsDeleted);
