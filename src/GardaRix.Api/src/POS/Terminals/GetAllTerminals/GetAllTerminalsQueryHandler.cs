/*
 * Loads every terminal with its place and each attached device eagerly included, and returns them
 * as a list. Change tracking is off because the results are only read and passed back to the
 * endpoint.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Terminals.GetAllTerminals;

public class GetAllTerminalsQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllTerminalsQuery, IEnumerable<Terminal>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<Terminal>> ExecuteAsync(GetAllTerminalsQuery query, CancellationToken cancellationToken = default)
    {
        // There is no filter or paging, so an empty table yields an empty list. Because of
        // AsNoTracking, later edits to these objects are not saved by SaveChanges.
        List<Terminal> terminals = await _database.Terminals
            .Include(terminal => terminal.Place)
            .Include(terminal => terminal.CardReader)
            .Include(terminal => terminal.BarcodeReader)
            .Include(terminal => terminal.Printer)
            .Include(terminal => terminal.ThermalPrinter)
            .Include(terminal => terminal.PoleDisplay)
            .Include(terminal => terminal.WeighingMachine)
            .AsNoTracking().ToListAsync(cancellationToken);

        return terminals;
    }
}
