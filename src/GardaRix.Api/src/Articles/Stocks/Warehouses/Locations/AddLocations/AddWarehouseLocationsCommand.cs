/*
 * Carries a request to add location designations to one warehouse: the warehouse Id is bound from
 * the route and the list of designation strings from the rest of the request.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.AddLocations
{
    public record AddWarehouseLocationsCommand : ICommand<Result>
    {
        [FromRoute]
        public Guid Id { get; set; }
        public List<string> Locations { get; set; } = null!;
    }
}
