/*
 * Exposes POST places, which needs no authentication. It sends the bound AddPlaceCommand through
 * FastEndpoints' command bus to its handler. A failed Result is mapped to ProblemDetails, and a
 * success returns 201 Created with the new id in the body.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Places.AddPlace;

public class AddPlaceEndpoint : Endpoint<AddPlaceCommand, Results<Created<AddEntityResponse>,ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("places");
        Description(desc => desc.WithTags("Places")
                                .WithSummary("Add a Place")
                                .WithDescription("Add a new Place in the system"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddPlaceCommand command,
                                                                                                CancellationToken cancellationToken = new CancellationToken())
    {
        // FastEndpoints' ExecuteAsync extension on the command runs the registered
        // ICommandHandler, here AddPlaceCommandHandler.
        Result<AddEntityResponse> addedEntity = await command.ExecuteAsync(cancellationToken);

        if (addedEntity.IsFailure)
            return addedEntity.ToProblemDetails();

        AddEntityResponse addedEntityValue = addedEntity.Value;

        // Passing a null location means the 201 response carries no Location header, so clients
        // read the id from the body.
        return TypedResults.Created<AddEntityResponse>((string)null, addedEntityValue);
    }
}
