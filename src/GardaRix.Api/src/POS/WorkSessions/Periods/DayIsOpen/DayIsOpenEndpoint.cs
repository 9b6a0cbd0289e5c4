/*
 * Answers an anonymous GET with a bare boolean that says whether an open Day period exists. The
 * endpoint takes no request body. It builds a DayIsOpenQuery and runs it through FastEndpoints'
 * command bus, which hands the check to the repository.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.DayIsOpen;
public class DayIsOpenEndpoint : EndpointWithoutRequest<bool>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("worksessions/periods/day-is-open");
     
    
        Description(desc =>
        {
            desc.WithTags("Worksession Periods")
               .WithSummary("Verify if there's a open Worksession Day in the system")
               .WithDescription("Return true if there's an Open Worksession Day in the system, false if there's not");
        });
    }

    public override async Task<bool> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // Creates a new empty query on each call; the handler's bool is returned as the response
        // body.
        var response = await new DayIsOpenQuery().ExecuteAsync(cancellationToken);

        return response;
    }
}
