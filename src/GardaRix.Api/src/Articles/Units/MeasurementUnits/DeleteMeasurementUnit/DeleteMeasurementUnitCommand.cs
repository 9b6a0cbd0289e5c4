/*
 * Delete request for one measurement unit, carrying the Id inherited from DeleteEntityCommand.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Articles.Units.MeasurementUnits.DeleteMeasurementUnit;

public record DeleteMeasurementUnitCommand : DeleteEntityCommand;
