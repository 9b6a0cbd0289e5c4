/*
 * Exposes the stock movement update as a PUT on the movement's by-id route, with no authentication
 * and documented under the articles tag. The bound command goes through the FastEndpoints command
 * bus to UpdateStockMovementCommandHandler. A failed Result is turned into problem details, and
 * success returns an empty 200 OK, matching the Ok-or-ProblemDetails union aliased as Results.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using Results = Microsoft.AspNetCore.Http.HttpResults.Results<Microsoft.AspNetCore.Http.HttpResults.Ok, FastEndpoints.ProblemDetails>;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.UpdateStockMovement;

public class UpdateStockMovementEndpoint : Endpoint<UpdateStockMovementCommand, Results>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put(RouteConstants.Articles.StockMovements.ById);
        Description(desc => desc
            .WithTags(RouteConstants.Articles.Tag)
            .WithSummary("Update Stock Movement")
            .WithDescription("Update a Stock Movement by its unique identifier")
        );
    }

    public override async Task<Results> ExecuteAsync(UpdateStockMovementCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails()!;

        return TypedResults.Ok();
    }
}
