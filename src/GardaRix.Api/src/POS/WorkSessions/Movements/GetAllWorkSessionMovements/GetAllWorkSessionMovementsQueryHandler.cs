/*
 * Loads every work session movement row, with no filter or paging, as untracked entities, since
 * they are only read and returned.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.GetAllWorkSessionMovements;

public class GetAllWorkSessionMovementsQueryHandler : ICommandHandler<GetAllWorkSessionMovementsQuery, IEnumerable<WorkSessionMovement>>
{
    private readonly GardaRixDbContext _database;

    public GetAllWorkSessionMovementsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<WorkSessionMovement>> ExecuteAsync(GetAllWorkSessionMovementsQuery query, CancellationToken cancellationToken = default)
    {
        // ToListAsync materialises all rows before returning, so the result is a complete list, or
        // an empty one when no rows exist.
        var response = await _database.WorkSessionMovements.AsNoTracking().ToListAsync(cancellationToken);

        return response;
    }

}
