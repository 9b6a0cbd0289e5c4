/*
 * Looks up a single table by Id with its Place loaded and returns null when no row matches.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.GetTableById;

/// <summary>
/// Handler for processing GetTableByIdQuery requests.
/// </summary>
public class GetTableByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetTableByIdQuery, Table>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Table> ExecuteAsync(GetTableByIdQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking leaves the returned entity detached, so later changes to it are not saved
        // through this context.
        Table? foundTable = await _database.Tables.Include(Table => Table.Place).Where(x => x.Id == query.Id).AsNoTracking().FirstOrDefaultAsync(cancellationToken);
        return foundTable;
    }
}
