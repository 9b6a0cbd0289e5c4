/*
 * Exposes the customer update as an HTTP PUT. FastEndpoints binds the route id and the request
 * body into an UpdateCustomerCommand. The command runs through its handler, a failed result
 * becomes ProblemDetails, and a success returns an empty 200.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Customers.UpdateCustomer;

public class UpdateCustomerEndpoint : Endpoint<UpdateCustomerCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        // Any caller can reach this route without authentication.
        AllowAnonymous();
        // The guid constraint means a non-GUID id does not match this route, so the handler never
        // sees it.
        Put("customers/{id:guid}");
        Description(desc =>
            desc.WithTags("Customers")
                .WithSummary("Update Customer")
                .WithDescription(
                    "Update a customer by its unique identifier, including type, price type, discount group, country, name, fiscal number, address, contact information, card information, discount, balance, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateCustomerCommand command,
        CancellationToken cancellationToken = default)
    {
        // The handler sends back a Result with no value, so success carries no response body.
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
