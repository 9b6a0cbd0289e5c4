/*
 * Serves anonymous POST requests that create a warehouse. The body binds to AddWarehouseCommand
 * and the command bus runs its handler. A failure maps to problem details; success returns 201
 * Created carrying the new id but no location URI.
 */
using System;
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Stocks.Warehouses.Warehouses.AddWarehouse;

public class AddWarehouseEndpoint : Endpoint<AddWarehouseCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/stocks/warehouses");
        Description(desc =>
            desc
                .WithTags("Stock Managment")
                .WithSummary("Add new Warehouse")
                .WithDescription("Add a new Warehouse to system"), false);
    }


    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddWarehouseCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        AddEntityResponse warehouse = result.Value;

        // The cast to string? selects the string overload of Created, so a bare null is not
        // ambiguous with the Uri overload.
        return TypedResults.Created((string?)null, warehouse);
    }
}
