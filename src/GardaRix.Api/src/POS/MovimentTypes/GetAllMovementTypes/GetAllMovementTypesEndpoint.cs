/*
 * Exposes an anonymous GET route that lists every movement type. The handler creates an empty
 * GetAllMovementTypesQuery, runs it through the FastEndpoints command bus to its registered
 * handler, and sends the returned collection as the response body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.MovimentTypes.GetAllMovementTypes;

public class GetAllMovementTypesEndpoint : EndpointWithoutRequest<IEnumerable<MovementType>>
{
    #region Configuration

    public override void Configure()
    {
        // No authentication is required, so any caller can read the list.
        AllowAnonymous();

        Get("movementtypes");
        Description(desc => desc
            .WithTags("Movement Types")
            .WithSummary("Get all Movement Types")
            .WithDescription("Get a list of Movement Types")
        );
    }

    #endregion

    #region Handler

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // Execute the query
        var response = await new GetAllMovementTypesQuery().ExecuteAsync(cancellationToken);

        // Return the response
        await SendAsync(response);
    }

    #endregion
}
