using System.Collections.Generic;
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.GetAllWarehouses;

/// <summary>
/// Represents a query to retrieve all Warehouses in the system.
/// This query is used to request a list of all Warehouses from the data source.
/// </summary>
public class GetAllWarehousesQuery : ICommand<IEnumerable<Warehouse>>
{
}
