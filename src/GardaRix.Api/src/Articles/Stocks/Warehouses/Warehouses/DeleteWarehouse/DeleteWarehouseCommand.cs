using System;
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.DeleteWarehouse;

/// <summary>
/// Represents a command to delete a Warehouse using its unique identifier (Id).
/// This command is used to perform an operation to delete a specific Warehouse from the system based on the provided Id.
/// The Id is passed from the route of the HTTP request.
/// </summary>
/// <param name="Id">The unique identifier (Id) of the Warehouse to be deleted.</param>
public record DeleteWarehouseCommand([FromRoute] Guid Id) : ICommand<Result>;
