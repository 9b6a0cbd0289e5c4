/*
 * Update input for a VAT exemption reason; all seven members are nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateVatExemptionReasonDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewAcronym,
    string? NewStandardApplicable,
    string? NewNotes,
    bool? IsDeleted);
