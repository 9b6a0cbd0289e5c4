/*
 * Checks whether a permission item with a given id exists, using one AnyAsync query on the
 * context's PermissionItems set.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

public class PermissionItemRepository(GardaRixDbContext database) : IPermissionItemRepository
{
    private readonly GardaRixDbContext _database = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        _database.PermissionItems.AnyAsync(x => x.Id == id, cancellationToken);
}
