using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.GetAllWarehouses;

/// <summary>
/// A handler for the GetAllWarehousesQuery command that retrieves all Warehouses.
/// Implements the ICommandHandler interface to handle the GetAllWarehousesQuery command.
/// </summary>
public class GetAllWarehousesQueryHandler(GardaRixDbContext database)
	: ICommandHandler<GetAllWarehousesQuery, IEnumerable<Warehouse>?>
{

	/// <summary>
	/// Executes the GetAllWarehousesQuery to retrieve a list of all Warehouses.
	/// This method queries the Warehouses in the database and returns all Warehouses.
	/// </summary>
	/// <param name="query">This parameter is not used in this query, as it returns all Warehouses without filtering.</param>
	/// <param name="cancellationToken">Cancellation token to allow for cancellation of the database query if needed.</param>
	/// <returns>A Task containing an enumerable collection of Warehouse objects.</returns>
	public async Task<IEnumerable<Warehouse>?> ExecuteAsync(GetAllWarehousesQuery query, CancellationToken cancellationToken = default)
	{
		// AsNoTracking keeps the returned entities detached, so changing them saves nothing.
		// Include loads each warehouse's Locations in the same query, so they appear in the
		// response.
		List<Warehouse>? Warehouses = await database.Warehouses.AsNoTracking()
			.Include(x => x.Locations)
			.ToListAsync();

		// An empty table gives an empty list, never null, so the endpoint sends an empty array.
		return Warehouses;
	}
}
