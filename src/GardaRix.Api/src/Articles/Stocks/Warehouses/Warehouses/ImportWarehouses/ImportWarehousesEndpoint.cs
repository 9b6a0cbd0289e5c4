using System.Threading;
using System.Threading.Tasks;
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.ImportWarehouses;

/// <summary>
/// Handles POST requests to import Warehouses for data migration or synchronization purposes.
/// The endpoint is accessible without authentication.
/// </summary>
public class ImportWarehousesEndpoint : Endpoint<ImportWarehousesCommand, Results<Ok, ProblemDetails>>
{
	/// <summary>
	/// Configures the endpoint settings, including access control, route, and OpenAPI documentation.
	/// </summary>
	public override void Configure()
	{
		// Anonymous callers can write data through this import route.
		AllowAnonymous(); // Accessible without authentication
		// The literal "import" segment is POST-only and does not collide with the GET routes under
		// the same prefix.
		Post("articles/stocks/warehouses/import"); // The route for the POST request
		Description(desc => desc
		 		.WithTags("Warehouses")
			.WithSummary("Import  Warehouses")
			.WithDescription("Add a list of Warehouse"));
	}

	/// <summary>
	/// Executes the logic to handle the POST request.
	/// It delegates the task to the <see cref="ImportWarehousesCommand"/> and returns the result.
	/// </summary>
	/// <param name="command">The command containing the Warehouse data to be imported.</param>
	/// <param name="cancellationToken">Token to cancel the operation if needed.</param>
	/// <returns>A task representing the asynchronous operation and containing the result of the operation.</returns>
	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportWarehousesCommand command, CancellationToken cancellationToken = default)
	{
		// The validator runs first, so an empty list or an item with an empty Id or Designation is
		// rejected before this call.
		var result = await command.ExecuteAsync(cancellationToken);

		// Success returns 200 with no body; any failed Result is mapped to ProblemDetails by the
		// shared extension.
		return result.IsSuccess
			? TypedResults.Ok()
			: result.ToProblemDetails();
	}
}
