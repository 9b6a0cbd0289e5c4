using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.GetAllWarehouses;

/// <summary>
/// Endpoint to retrieve all Warehouses from the database.
/// This endpoint allows anonymous access and returns a list of all Warehouses.
/// </summary>
public class GetAllWarehousesEndpoint : EndpointWithoutRequest<IEnumerable<Warehouse>>
{
	/// <summary>
	/// Configures the endpoint for HTTP GET requests, setting up the route and allowing anonymous access.
	/// The endpoint is documented for OpenAPI (Swagger), providing a clear overview of the request and response types.
	/// </summary>
	public override void Configure()
	{
		// No authorization policy applies, so any caller receives every warehouse together with
		// its locations.
		AllowAnonymous(); // Allows anonymous access to this endpoint, meaning no authentication is required.
		// Shares its prefix with the get-by-id and import routes; those add a GUID segment or the
		// literal "import", so this one only matches the bare collection path.
		Get("articles/stocks/warehouses"); // Specifies the route for the HTTP GET request to retrieve all Warehouses.
		// Shares the Stock Management tag with the get-by-id endpoint so both are grouped together
		// in the OpenAPI document.
		Description(desc => desc
				.WithTags("Stock Management")
				.WithSummary("Get all Warehouses")
				.WithDescription("Get a list of Warehouse"));
	}

	/// <summary>
	/// Executes the logic to retrieve all Warehouses.
	/// The method invokes the query to get all Warehouses from the database and returns them as a response.
	/// </summary>
	/// <param name="cancellationToken">A token to allow for the request to be canceled if needed (default is none).</param>
	/// <returns>A list of Warehouses.</returns>
	public override async Task HandleAsync(CancellationToken cancellationToken = default)
	{
		// Executes the query to get all Warehouses and waits for the result.
		IEnumerable<Warehouse>? result = await new GetAllWarehousesQuery().ExecuteAsync(cancellationToken);

		// Sends the list of Warehouses as the response.
		await SendAsync(result);
	}
}
