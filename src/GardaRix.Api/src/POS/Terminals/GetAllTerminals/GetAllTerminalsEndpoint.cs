/*
 * Anonymous GET that runs GetAllTerminalsQuery and writes the full list of terminals to the
 * response, together with their eagerly loaded place and devices.
 */
using System.Threading;
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Terminals.GetAllTerminals;

public class GetAllTerminalsEndpoint : EndpointWithoutRequest<IEnumerable<Terminal>>
{
    public override void Configure()
    {
        Get("terminals");
        AllowAnonymous();
        Description(
            desc => desc
                .WithTags("Terminals")
                .WithSummary("Get all Terminals")
                .WithDescription("Get a list of Terminals")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<Terminal> response = await new GetAllTerminalsQuery().ExecuteAsync(cancellationToken);
        // The Terminal entities themselves are serialized, not mapped to a separate response type.
        await base.SendAsync(response);
    }
}
