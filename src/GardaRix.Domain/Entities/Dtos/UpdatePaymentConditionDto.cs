/*
 * Update input for a payment condition; all six members are nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdatePaymentConditionDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewAcronym,
    string? NewNotes,
    bool? IsDeleted);
