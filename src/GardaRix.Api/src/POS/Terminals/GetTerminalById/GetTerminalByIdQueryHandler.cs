/*
 * Loads one terminal by primary key for GetTerminalByIdEndpoint, with its place and every attached
 * device eagerly loaded.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Terminals.GetTerminalById;

public class GetTerminalByIdQueryHandler(
    GardaRixDbContext database
) : ICommandHandler<GetTerminalByIdQuery, Terminal?>
{
    public async Task<Terminal?> ExecuteAsync(
        GetTerminalByIdQuery query,
        CancellationToken cancellationToken = default
    )
    {
        // ThenInclude follows only ThermalPrinter, so its Type is loaded but the other devices'
        // nested data is not. AsNoTracking makes the returned graph detached, so edits to it are
        // not saved through this context. FirstOrDefaultAsync yields null when no row matches, and
        // the endpoint turns that null into 404.
        var terminal = await database.Terminals
            .Include(terminal => terminal.Place)
            .Include(terminal => terminal.CardReader)
            .Include(terminal => terminal.BarcodeReader)
            .Include(terminal => terminal.Printer)
            .Include(terminal => terminal.ThermalPrinter)
            .ThenInclude(printer => printer.Type)
            .Include(terminal => terminal.PoleDisplay)
            .Include(terminal => terminal.WeighingMachine)
            .AsNoTracking()
            .Where(terminal => terminal.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return terminal;
    }
}
