/*
 * Exposes ticket import as an anonymous POST at orders/tickets/import. It dispatches the bound
 * command to its handler and maps the Result to either an empty 200 or a problem details response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Orders.ImportTickets;

public class ImportTicketsEndpoint : Endpoint<ImportTicketsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("orders/tickets/import");
        Description(desc => desc
                .WithTags("Tickets")
                .WithSummary("Import Tickets")
                .WithDescription("Add a list of Tickets in the system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportTicketsCommand command,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints runs the registered validator before this method, so an empty list or
        // blank ids never reach the handler.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
