/*
 * Defines the query with no inputs and its handler. The handler reads the whole PoleDisplays table
 * in one call and returns it as a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.GetAllPoleDisplays;

public class GetAllPoleDisplaysQuery : ICommand<IEnumerable<PoleDisplay>>;

/// <summary>
/// Handler for processing the GetAllPoleDisplaysQuery request.
/// </summary>
public class GetAllPoleDisplaysQueryHandler : ICommandHandler<GetAllPoleDisplaysQuery, IEnumerable<PoleDisplay>>
{
    private readonly GardaRixDbContext _database;

    public GetAllPoleDisplaysQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<PoleDisplay>> ExecuteAsync(GetAllPoleDisplaysQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking suits a read that is only serialized. The query has no filter or paging, so
        // the result grows with the table.
        var inputReaders = await _database.PoleDisplays
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return inputReaders;
    }
}
