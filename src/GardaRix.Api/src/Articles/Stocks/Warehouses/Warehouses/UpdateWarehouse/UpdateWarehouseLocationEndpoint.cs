/*
 * Exposes the warehouse update as an anonymous HTTP PUT. The route id and the body bind into the
 * command, which runs through its handler; a failed Result becomes problem details, and success
 * returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.UpdateWarehouse;

public class UpdateWarehouseLocationEndpoint : Endpoint<UpdateWarehouseCommand, 
														Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		// The guid constraint rejects an id that is not a GUID at routing, before binding.
		Put("articles/stocks/warehouses/{id:guid}");
		Description(desc =>
		{
			desc.WithTags("Stock Managment")
				.WithSummary("Update Warehouse")
				.WithDescription("Update a unique  warehouse by its unique identifier");
		});
	}

	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateWarehouseCommand command,
																		 CancellationToken cancellationToken = default)
	{
		// Failures such as a missing warehouse come back here as Result values rather than
		// exceptions.
		Result result = await command.ExecuteAsync(cancellationToken);

		if (result.IsFailure)
			return result.ToProblemDetails();

		return TypedResults.Ok();
	}
}
