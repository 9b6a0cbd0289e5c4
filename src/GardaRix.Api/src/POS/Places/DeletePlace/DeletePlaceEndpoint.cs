/*
 * Exposes DELETE places/{id}. It binds the route id into a DeletePlaceCommand and runs it through
 * the command bus. A failed Result is mapped to ProblemDetails, and a success returns 200 with no
 * body.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using CompReq = GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.Places.DeletePlace;

public class DeletePlaceEndpoint : Endpoint<DeletePlaceCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means an id that is not a GUID does not match this route, so the
        // endpoint never runs for it.
        Delete("places/{id:guid}");
        Description(desc => desc.WithTags("Places")
                                .WithSummary("Delete a Place")
                                .WithDescription("Remove a specific Place in the system by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePlaceCommand command,
                                                                                CancellationToken cancellationToken = new CancellationToken())
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        // On success the response is a bare 200 with no body.
        return TypedResults.Ok();
    }
}
