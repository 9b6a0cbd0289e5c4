/*
 * Accepts stock movements through an anonymous POST to articles/stocks/movements and runs the
 * bound command through its handler. A failed Result becomes problem details; a success returns
 * 201 Created with no location and no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.AddStockMovement;

public class AddStockMovementEndpoint : Endpoint<AddStockMovementCommand, Results<Created, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Post("articles/stocks/movements");
		Description(desc => desc.WithTags("Stock Management").WithSummary("Add Stock Movement").WithDescription("Add new Stock Movements to system"));
	}

	public override async Task<Results<Created, ProblemDetails>> ExecuteAsync(AddStockMovementCommand command, CancellationToken cancellationToken = default)
	{
		Result result = await command.ExecuteAsync(cancellationToken);

		return result.IsFailure ? result.ToProblemDetails() : TypedResults.Created();
	}
}
