/*
 * Carries one measurement unit record from an import and turns it into the DTO that the creation
 * path takes.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;

public sealed record ImportMeasurementUnitDto : ImportEntityDto
{
    public string? Acronym { get; set; }

    /// <summary>
    /// Copies only the designation, acronym, notes and deleted flag; the caller sets Id, Order and
    /// Code afterwards.
    /// </summary>
    public CreateMeasurementUnitDto ToCreateMeasurementUnitDto() =>
        new CreateMeasurementUnitDto(
            Designation,
            Acronym,
            Notes,
            IsDeleted
        );
}
