/*
 * Holds one imported VAT exemption reason, adding an optional acronym and a required standard text
 * to the shared import fields.
 */
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.ImportVatExemptionReasons;

public sealed record ImportVatExemptionReasonDto : ImportEntityDto
{
    public string? Acronym { get; set; }
    public string StandardApplicable { get; set; } = null!;

    /// <summary>
    /// Only the descriptive fields go into the creation DTO; the import handler sets Id, Code,
    /// Order and audit values afterwards.
    /// </summary>
    public CreateVatExemptionReasonDto ToCreateVatExemptionReasonDto() => new(
        Designation,
        Acronym,
        StandardApplicable,
        Notes,
        IsDeleted
    );
}
