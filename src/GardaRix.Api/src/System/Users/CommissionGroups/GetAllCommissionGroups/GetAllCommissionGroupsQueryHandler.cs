/*
 * Answers the get-all query by reading the whole CommissionGroups table into a list, giving an
 * empty list when no rows exist.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.GetAllCommissionGroups;

public class GetAllCommissionGroupsQueryHandler : ICommandHandler<GetAllCommissionGroupsQuery, IEnumerable<CommissionGroup>>
{
    private readonly GardaRixDbContext _database;

    public GetAllCommissionGroupsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<CommissionGroup>> ExecuteAsync(GetAllCommissionGroupsQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking fits because the entities are only read and returned, so the context keeps
        // no change-tracking state for them.
        var commissionGroups = await _database.CommissionGroups
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return commissionGroups;
    }
}
