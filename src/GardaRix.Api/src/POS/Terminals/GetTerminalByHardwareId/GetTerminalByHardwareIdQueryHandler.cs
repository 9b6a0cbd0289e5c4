/*
 * Finds the terminal whose HardwareId equals the query's Id and loads its place and devices with
 * it. It also loads the thermal printer's Type. Change tracking is off.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Terminals.GetTerminalByHardwareId;

public class GetTerminalByHardwareIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetTerminalByHardwareIdQuery, Terminal>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Terminal> ExecuteAsync(GetTerminalByHardwareIdQuery query, CancellationToken cancellationToken = default)
    {
        Terminal? terminal = await _database.Terminals
            .Include(terminal => terminal.Place)
            .Include(terminal => terminal.CardReader)
            .Include(terminal => terminal.BarcodeReader)
            .Include(terminal => terminal.Printer)
            .Include(terminal => terminal.ThermalPrinter).ThenInclude(terminal => terminal.Type)
            .Include(terminal => terminal.PoleDisplay)
            .Include(terminal => terminal.WeighingMachine)
            .AsNoTracking().Where(terminal => terminal.HardwareId == query.Id).FirstOrDefaultAsync(cancellationToken);

        // Null when no terminal has that hardware id. If several match, the first one found is
        // returned.
        return terminal;
    }
}
