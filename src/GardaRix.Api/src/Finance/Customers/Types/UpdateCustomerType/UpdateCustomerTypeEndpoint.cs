/*
 * Maps PUT customers/types/{id:guid} to the update command; because of the guid constraint, a
 * non-guid id does not match this route. The handler's Result becomes ProblemDetails on failure or
 * an empty 200 on success. Not-found and update errors therefore reach the client in the same
 * error shape.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Types.UpdateCustomerType;

public class UpdateCustomerTypeEndpoint : Endpoint<UpdateCustomerTypeCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Put("customers/types/{id:guid}");

        Description(desc => desc
            .WithTags("Customer Types")
            .WithSummary("Update Customer Type")
            .WithDescription("Update a customer type by its unique identifier, including its order, code, designation, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateCustomerTypeCommand command, CancellationToken cancellationToken = default)
    {
        // Dispatches to UpdateCustomerTypeCommandHandler through the FastEndpoints command bus.
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();
        
        return TypedResults.Ok();
    }
}
