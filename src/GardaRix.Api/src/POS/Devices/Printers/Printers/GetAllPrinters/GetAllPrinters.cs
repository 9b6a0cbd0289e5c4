/*
 * Returns every printer with its Type loaded. The endpoint sends a GetAllPrintersQuery through the
 * FastEndpoints command bus and writes the handler's list as the response body.
 */
using FastEndpoints; 
using GardaRix.Api.Features.Common.Requests; 
using GardaRix.Domain.Entities; 
using GardaRix.Persistence.Database; 
using Microsoft.AspNetCore.Http.HttpResults; 
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.GetAllPrinters;

// Endpoint
public class GetAllPrintersEndpoint : EndpointWithoutRequest<IEnumerable<Printer>> {
    public override void Configure() {
        AllowAnonymous();
        Get("printers");
        Description(desc => desc.WithTags("Printers").WithSummary("Get all Printers").WithDescription("Get a list of Printers"));
    }
    
    public override async Task HandleAsync(CancellationToken cancellationToken = default) {
        IEnumerable<Printer> response = await new GetAllPrintersQuery().ExecuteAsync(cancellationToken);
        await SendAsync(response);
    }
}

// Query 
public class GetAllPrintersQuery : ICommand<IEnumerable<Printer>>;

// Handler
public class GetAllPrintersQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllPrintersQuery, IEnumerable<Printer>> {
    public async Task<IEnumerable<Printer>> ExecuteAsync(GetAllPrintersQuery query, CancellationToken cancellationToken = default) {
        // Include fetches Type in the same query so it appears in the serialised output.
        // AsNoTracking suits data that is only sent back and never modified. An empty table gives
        // an empty list, not null.
        List<Printer> printersDb = await database.Printers
            .Include(printer => printer.Type)
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return printersDb;
    }
}
