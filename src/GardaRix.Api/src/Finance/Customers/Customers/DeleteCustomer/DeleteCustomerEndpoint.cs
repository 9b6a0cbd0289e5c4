/*
 * Exposes customer deletion as an anonymous HTTP DELETE that sends the bound command to its
 * handler through the FastEndpoints command bus, replying 200 with no body on success or with
 * problem details built from the failed Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.Finance.Customers.Customers.DeleteCustomer;

public class DeleteCustomerEndpoint : Endpoint<
    DeleteCustomerCommand, Results<Ok,
    ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint keeps non-GUID ids from matching this route; the route value binds
        // to the command's Id.
        Delete("customers/{id:guid}");

        Description(desc => desc
            .WithTags("Customers")
            .WithSummary("Delete Customer")
            .WithDescription("Delete a customer by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeleteCustomerCommand command,
        CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
