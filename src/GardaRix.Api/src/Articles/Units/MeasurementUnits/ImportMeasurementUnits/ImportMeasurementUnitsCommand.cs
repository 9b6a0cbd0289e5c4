/*
 * Holds the request body for a measurement unit import, and returns a plain success or failure
 * Result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.ImportMeasurementUnits;

public record ImportMeasurementUnitsCommand : ICommand<Result>
{
    /// <summary>
    /// The validator requires this list to be non-empty.
    /// </summary>
    public List<ImportMeasurementUnitDto> MeasurementUnits { get; set; }
}
