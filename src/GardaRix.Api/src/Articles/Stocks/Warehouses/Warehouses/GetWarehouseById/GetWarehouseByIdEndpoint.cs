using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.GetWarehouseById;

/// <summary>
/// Handles the retrieval of a Warehouse by its Id.
/// If the Warehouse is found, returns a 200 OK with the Warehouse data.
/// If the Warehouse is not found, returns a 404 Not Found.
/// </summary>
public class GetWarehouseByIdEndpoint : Endpoint<GetWarehouseByIdQuery, Results<Ok<Warehouse>, NotFound>>
{

	/// <summary>
	/// Configures the endpoint to allow anonymous access, set the route with a path parameter, and define the response types.
	/// Also configures OpenAPI documentation for this endpoint.
	/// </summary>
	public override void Configure()
	{

		// Anonymous like the list endpoint, so any caller can read a single warehouse.
		AllowAnonymous(); // Allows anonymous access.
		// The guid constraint stops non-GUID segments from matching, so such requests never reach
		// ExecuteAsync. The "id" segment binds to the query's Id property.
		Get("articles/stocks/warehouses/{id:guid}"); // Defines the route with a path parameter for the Warehouse Id.
		// Uses the same Stock Management tag as the list endpoint, so both appear together in the
		// OpenAPI document.
		Description(desc => desc
				.WithTags("Stock Management")
				.WithSummary("Get a Warehouse by ID")
				.WithDescription("Get a Warehouse by its unique identifier"));
	}

	/// <summary>
	/// Executes the GET request to retrieve a Warehouse by its Id.
	/// Returns a success response with the Warehouse data if found, otherwise returns a 404 Not Found.
	/// </summary>
	/// <param name="query">The query request containing the Warehouse Id.</param>
	/// <param name="cancellationToken">Cancellation token for handling task cancellations.</param>
	/// <returns>Returns a Task that resolves to either an Ok result with the Warehouse data or a NotFound result.</returns>
	public override async Task<Results<Ok<Warehouse>, NotFound>> ExecuteAsync(GetWarehouseByIdQuery query, CancellationToken cancellationToken = default)
	{
		// Executes the GetWarehouseById query to retrieve the Warehouse data
		var result = await query.ExecuteAsync(cancellationToken);

		// Returns the result based on whether the Warehouse was found
		return result is null ? TypedResults.NotFound() : TypedResults.Ok(result);
	}
}
