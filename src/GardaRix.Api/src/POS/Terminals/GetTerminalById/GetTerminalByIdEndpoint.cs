/*
 * Serves an anonymous GET that binds a GUID path segment to GetTerminalByIdQuery.Id. It sends the
 * query to GetTerminalByIdQueryHandler, which returns null when no terminal matches, and maps that
 * null to 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Terminals.GetTerminalById;

public class GetTerminalByIdEndpoint : Endpoint<GetTerminalByIdQuery, Results<Ok<Terminal>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the :guid constraint, a segment that is not a GUID never matches this route,
        // so the Guid Id binding does not run with text it cannot parse.
        Get("terminals/{id:guid}");
        Description(desc =>
            desc
                .WithTags("Terminals")
                .WithSummary("Get a Terminal by ID")
                .WithDescription("Get a specific Terminal by its unique identifier")
        );
    }

    public override async Task<Results<Ok<Terminal>, NotFound>> ExecuteAsync(
        GetTerminalByIdQuery query,
        CancellationToken cancellationToken = default
    )
    {
        var result = await query.ExecuteAsync(cancellationToken);

        return result is not null
            ? TypedResults.Ok(result)
            : TypedResults.NotFound();
    }
}
