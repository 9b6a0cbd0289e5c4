using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.GetWarehouseById;

/// <summary>
/// A handler for the GetWarehouseByIdQuery command that retrieves a Warehouse by its Id.
/// Implements the ICommandHandler interface to handle the GetWarehouseByIdQuery command.
/// </summary>
public class GetWarehouseByIdQueryHandler(GardaRixDbContext database)
	: ICommandHandler<GetWarehouseByIdQuery, Warehouse?>
{
	/// <summary>
	/// Executes the GetWarehouseByIdQuery to retrieve a specific Warehouse by its unique identifier.
	/// This method queries the Warehouses in the database and returns the Warehouse
	/// that matches the given Id.
	/// </summary>
	/// <param name="query">The GetWarehouseByIdQuery containing the Warehouse Id to look up.</param>
	/// <param name="cancellationToken">Cancellation token to allow for cancellation of the database query if needed.</param>
	/// <returns>A Task containing the requested Warehouse or null if no Warehouse with the given Id was found.</returns>
	public async Task<Warehouse?> ExecuteAsync(GetWarehouseByIdQuery query, CancellationToken cancellationToken = default)
	{
		// AsNoTracking gives a detached, read-only result. Unlike the list query, Locations are
		// not included here. When no row matches, this returns null, which the endpoint turns into
		// a 404.
		Warehouse? Warehouse = await database.Warehouses.AsNoTracking().FirstOrDefaultAsync(x => x.Id == query.Id, cancellationToken);

		// Null is a normal outcome here and must stay distinguishable from a found warehouse.
		return Warehouse;
	}
}
