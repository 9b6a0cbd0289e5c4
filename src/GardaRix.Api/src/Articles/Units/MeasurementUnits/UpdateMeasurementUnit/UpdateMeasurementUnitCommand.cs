/*
 * Carries a change to one measurement unit, picked by the id marked as a route value;
 * GetUpdateSizeUnitDto passes its nullable new values, Id excepted, to an UpdateMeasurementUnitDto
 * in constructor order.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.UpdateMeasurementUnit;

public class UpdateMeasurementUnitCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    // New Values
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewAcronym { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Named as its handler calls it.
    /// </summary>
    public UpdateMeasurementUnitDto GetUpdateSizeUnitDto() => new(NewOrder, NewCode, NewDesignation, NewAcronym, NewNotes, IsDeleted);
}
