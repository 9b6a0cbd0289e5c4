/*
 * Exposes DELETE customers/types/{id} without authentication, and the route constraint accepts
 * only GUIDs. The bound command goes through the FastEndpoints command bus to its handler. A
 * failed result becomes problem details, and success returns an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Types.DeleteCustomerType;

public class DeleteCustomerTypeEndpoint : Endpoint<DeleteCustomerTypeCommand, Results<Ok, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Delete("customers/types/{id:guid}");

    Description(desc => desc
        .WithTags("Customer Types")
        .WithSummary("Delete Customer Type")
        .WithDescription("Delete a customer type by its unique identifier. " +
          "If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteCustomerTypeCommand command, CancellationToken cancellationToken = default)
  {
    var deleteResult = await command.ExecuteAsync(cancellationToken);

    // Failures such as not found or in use are converted by the shared extension rather than
    // mapped here.
    if (deleteResult.IsFailure)
      return deleteResult.ToProblemDetails();

    return TypedResults.Ok();
  }
}
