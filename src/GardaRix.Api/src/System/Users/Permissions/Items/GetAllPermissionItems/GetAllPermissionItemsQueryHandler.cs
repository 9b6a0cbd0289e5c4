/*
 * Loads every permission item from the database and returns them as a list, without filtering,
 * ordering or paging.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.GetAllPermissionItems;

public class GetAllPermissionItemsQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllPermissionItemsQuery, IEnumerable<PermissionItem>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<PermissionItem>> ExecuteAsync(GetAllPermissionItemsQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking suits this read-only result, because the entities are serialized and never
        // saved back through this context.
        var permissionItems = await _database.PermissionItems
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return permissionItems;
    }
}
