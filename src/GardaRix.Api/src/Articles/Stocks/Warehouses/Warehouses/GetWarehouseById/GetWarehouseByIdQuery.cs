using System;
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.GetWarehouseById;

/// <summary>
/// Represents a query to retrieve a Warehouse by its unique identifier (Id).
/// This query is used to request a specific Warehouse from the system based on the provided Id.
/// The Id is passed from the route of the HTTP request (GET /articles/stocks/warehouses/{id:guid}).
/// </summary>
public record GetWarehouseByIdQuery : ICommand<Warehouse>
{
	/// <summary>
	/// Gets or sets the unique identifier (Id) of the Warehouse to be retrieved.
	/// This Id is used to find and return the corresponding Warehouse from the data source.
	/// The Id is passed directly via the route parameter in the HTTP GET request.
	/// </summary>
	[FromRoute]
	public Guid Id { get; set; }
}
