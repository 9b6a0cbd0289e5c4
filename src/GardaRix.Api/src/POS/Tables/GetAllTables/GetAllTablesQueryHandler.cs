/*
 * Builds one read-only query over tables with their Place loaded and narrows it by place and by
 * status only when those filters are given. The database is queried once, at ToListAsync. With no
 * filters, every table comes back.
 */
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Tables.GetAllTables;

/// <summary>
/// Handler for processing GetAllTablesQuery requests.
/// </summary>
public class GetAllTablesQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllTablesQuery, IEnumerable<Table>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<Table>> ExecuteAsync(GetAllTablesQuery query, CancellationToken cancellationToken = default)
    {
        IQueryable<Table> queryable = _database.Tables.Include(table => table.Place).AsNoTracking();

        if (query.PlaceId is not null)
        {
            queryable = queryable.Where(table => table.PlaceId == query.PlaceId);
        }

        if (query.Status is not null)
        {
            // The cast lets the stored status be compared with the nullable enum filter inside the
            // query.
            queryable = queryable.Where(table => (TableStatus)table.Status == query.Status);
        }

        IEnumerable<Table> foundTables = await queryable.ToListAsync(cancellationToken);
        return foundTables;
    }
}
