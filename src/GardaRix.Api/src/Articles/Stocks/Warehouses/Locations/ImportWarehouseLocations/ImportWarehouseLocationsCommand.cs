/*
 * Carries a batch of warehouse location entries as a FastEndpoints command whose handler returns a
 * plain Result with no payload.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.ImportWarehouseLocations;

public record ImportWarehouseLocationsCommand : ICommand<Result>
{
    /// <summary>
    /// The element type decides what each imported location holds.
    /// </summary>
    public List<ImportWarehouseLocationsDto> WarehouseLocations { get; set; }
}
