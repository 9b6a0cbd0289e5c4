/*
 * Request to rename one warehouse location by its id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Locations.UpdateWarehouseLocation;

public record UpdateWarehouseLocationCommand : ICommand<Result>
{
    /// <summary>
    /// Guid from route
    /// </summary>
    [FromRoute] public Guid Id { get; set; }
    /// <summary>
    /// Assigned to the location as-is by the handler; nothing here checks it for null or empty.
    /// </summary>
    public string NewDesignation { get; set; }
}
