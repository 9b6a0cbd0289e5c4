/*
 * Finds the printer linked to a given entity id through the PrinterAssociations table. The route's
 * EntityId binds into the query record. The handler projects the first matching association to its
 * Printer, and the endpoint maps a null result to 404 and any printer to 200 with that printer as
 * the body.
 */
using FastEndpoints; 
using GardaRix.Domain.Entities; 
using GardaRix.Persistence.Database; 
using Microsoft.AspNetCore.Http.HttpResults; 
using Microsoft.AspNetCore.Mvc; 
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.GetEntityAssociatedPrinter;

// Endpoint
public class GetEntityAssociatedPrinterEndpoint : Endpoint<GetEntityAssociatedPrinterQuery, Results<Ok<Printer>, NotFound>> {
    public override void Configure() {
        AllowAnonymous();
        Get("printers/associations/{EntityId:guid}");
        Description(desc => desc.WithTags("Printers").WithSummary("Get the entity associated with the printer").WithDescription("Get the Family, Subfamily or Article associated with the printer"));
    }

    public override async Task<Results<Ok<Printer>, NotFound>> ExecuteAsync(GetEntityAssociatedPrinterQuery query, CancellationToken cancellationToken = default) {
        Printer? printerDb = await query.ExecuteAsync(cancellationToken);
        // A null result from the handler means no association exists for the id, so the response
        // is NotFound rather than Ok with an empty body.
        return printerDb is null ? TypedResults.NotFound() : TypedResults.Ok(printerDb);
    }
}

// Query 
public record GetEntityAssociatedPrinterQuery([FromRoute] Guid EntityId) : ICommand<Printer>;

// Handler
public class GetEntityAssociatedPrinterQueryHandler(GardaRixDbContext database) : ICommandHandler<GetEntityAssociatedPrinterQuery, Printer> {
    public async Task<Printer> ExecuteAsync(GetEntityAssociatedPrinterQuery query, CancellationToken cancellationToken = default) {
        // If several associations share the same EntityId, FirstOrDefaultAsync returns one of
        // them, since no ordering is applied. If none match, the result is null.
        Printer? printerDb = await database.PrinterAssociations
            .Include(pa => pa.Printer)
            .ThenInclude(pa => pa.Type)
            .Where(pa => pa.EntityId == query.EntityId)
            .Select(pa => pa.Printer)
            .FirstOrDefaultAsync(cancellationToken);

        return printerDb;
    }
}
