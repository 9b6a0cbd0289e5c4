/*
 * Request for creating a measurement unit, answered with the new entity's Id. ToDto copies its
 * four fields into the domain creation DTO.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.AddMeasurementUnit;

public record AddMeasurementUnitCommand : FastEndpoints.ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public string Acronym { get; set; }
    public string? Notes { get; set; }
    /// <summary>
    /// Nullable, so an omitted value passes on as null.
    /// </summary>
    public bool? IsDeleted { get; set; }
    public CreateMeasurementUnitDto ToDto() =>
     new(
        Designation: Designation,
        Acronym: Acronym,
        Notes: Notes,
        IsDeleted: IsDeleted
    );
}
