/*
 * Exposes the commission group update as a PUT route. FastEndpoints binds the request into the
 * command, and the command bus sends it to its handler. The endpoint then maps the Result to an
 * HTTP response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.UpdateCommissionGroup;

public class UpdateCommissionGroupEndpoint
  : Endpoint<UpdateCommissionGroupCommand, Results<Ok, ProblemDetails>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Put(ApiRoutes.CommissionGroups.Update);
    Description(desc => desc.WithTags("Commission Groups").WithSummary("Update Commission Group")
      .WithDescription("Update a commission group by its unique identifier, including its order, code, designation, commission percentage, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
    );
  }

  public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateCommissionGroupCommand command, CancellationToken cancellationToken = default)
  {
    var response = await command.ExecuteAsync(cancellationToken);
    // A failed Result becomes problem details through ToProblemDetails, and success returns 200 OK
    // with no body.
    return response.IsFailure ? response.ToProblemDetails() : TypedResults.Ok();
  }
}
