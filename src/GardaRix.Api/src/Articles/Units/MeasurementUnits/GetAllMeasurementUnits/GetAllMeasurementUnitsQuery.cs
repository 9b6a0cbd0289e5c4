/*
 * Parameterless request type whose handler returns every stored measurement unit.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.GetAllMeasurementUnits;

public class GetAllMeasurementUnitsQuery : ICommand<IEnumerable<MeasurementUnit>>;
