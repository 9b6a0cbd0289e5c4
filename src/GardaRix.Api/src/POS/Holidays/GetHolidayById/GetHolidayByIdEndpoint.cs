/*
 * Serves GET /holidays/{id} without authentication: FastEndpoints binds the route GUID into
 * GetHolidayByIdQuery and runs it through its handler, and the result becomes 200 with the holiday
 * or 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Holidays.GetHolidayById;

public class GetHolidayByIdEndpoint : Endpoint<GetHolidayByIdQuery, Results<Ok<Holiday>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, an id that is not a GUID never reaches this endpoint.
        Get("/holidays/{id:guid}");
        Description(desc => desc
            .WithTags("Holidays")
            .WithSummary("Get a Holiday by ID")
            .WithDescription("Get a specific Holiday by its unique identifier"));
    }

    public override async Task<Results<Ok<Holiday>, NotFound>> ExecuteAsync(GetHolidayByIdQuery query, CancellationToken cancellationToken = default)
    {
        var entity = await query.ExecuteAsync(cancellationToken);

        // A null result means no row matched the id.
        if (entity is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(entity);
    }
}
