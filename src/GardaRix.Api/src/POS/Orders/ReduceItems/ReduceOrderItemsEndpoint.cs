/*
 * Exposes item reduction as an anonymous PUT at orders/{OrderId}/reduce-items. The guid route
 * constraint means the route only matches guid ids, and that route value binds to the command's
 * OrderId.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Orders.ReduceItems;

public class ReduceOrderItemsEndpoint : Endpoint<ReduceOrderItemsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("orders/{OrderId:guid}/reduce-items");
        Description(desc => desc
                .WithTags("Orders")
                .WithSummary("Reduce Order Items")
                .WithDescription("Remove items from a specific Order by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ReduceOrderItemsCommand command,
        CancellationToken cancellationToken = default)
    {
        // A missing order comes back as a failed Result and is turned into problem details;
        // otherwise an empty 200 is returned.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
