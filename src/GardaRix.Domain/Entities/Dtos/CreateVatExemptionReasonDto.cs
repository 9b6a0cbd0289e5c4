/*
 * New VAT exemption reason: designation, acronym, applicable standard, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateVatExemptionReasonDto(
    string Designation,
    string? Acronym,
    string? StandardApplicable,
    string? Notes,
    bool? IsDeleted);
