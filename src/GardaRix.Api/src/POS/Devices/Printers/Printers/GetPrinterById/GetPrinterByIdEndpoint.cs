/*
 * Serves a GET for one printer by id, without requiring authentication. The id binds from the
 * route into the query, and the query's ExecuteAsync returns the printer or null, which maps to
 * 200 with the printer or to 404.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.GetPrinterById;
public class GetPrinterByIdEndpoint : Endpoint<GetPrinterByIdQuery, Results<Ok<Printer>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid route constraint means an id that is not a GUID does not match this route, so
        // ExecuteAsync is never called for it.
        Get("printers/{id:guid}");
        Description(desc => desc
            .WithTags("Printers")
            .WithSummary("Get Printer by ID")
            .WithDescription("Get a specific Printer by its unique identifier"));
    }
    public override async Task<Results<Ok<Printer>, NotFound>> ExecuteAsync(GetPrinterByIdQuery query, CancellationToken cancellationToken = default)
    {
        Printer? Printer = await query.ExecuteAsync(cancellationToken);
        if (Printer is null) return TypedResults.NotFound();
        return TypedResults.Ok(Printer);
    }
}
