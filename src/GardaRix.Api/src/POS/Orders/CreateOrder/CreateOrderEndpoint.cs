/*
 * Exposes POST orders without authentication and sends the CreateOrderCommand to its handler. A
 * failed Result is turned into ProblemDetails; on success the endpoint answers 201 with the new
 * order's id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Orders.CreateOrder;

public class CreateOrderEndpoint : Endpoint<CreateOrderCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("orders");
        Description(desc => desc
            .WithTags("Orders")
            .WithSummary("Create an Order")
            .WithDescription("Create an Order with its Tickets at a Table and open the Table"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        CreateOrderCommand command,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints' command ExecuteAsync dispatches to the handler registered for
        // CreateOrderCommand.
        Result<Guid> result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        // The null location means no Location header is sent; the new id travels only in the
        // AddEntityResponse body.
        return TypedResults.Created((string?)null, new AddEntityResponse(result.Value));
    }
}
