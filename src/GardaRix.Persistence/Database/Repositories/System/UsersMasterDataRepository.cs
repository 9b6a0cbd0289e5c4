using GardaRix.Domain.Entities.Common;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

/// <summary>
/// The lookups of the coded user entities (commission groups, user profiles, permission groups).
/// </summary>
public abstract class UsersMasterDataRepository<TEntity>(GardaRixDbContext database) where TEntity : MasterDataEntity
{
    protected GardaRixDbContext Database { get; } = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        Database.Set<TEntity>().AnyAsync(x => x.Id == id, cancellationToken);

    public abstract Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default);

    public async Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default)
    {
        uint? highest = await Database.Set<TEntity>().MaxAsync(x => (uint?)x.Order, cancellationToken);
        return (highest ?? 0) + 10;
    }

    public async Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default)
    {
        List<string> codes = await Database.Set<TEntity>().Select(x => x.Code).ToListAsync(cancellationToken);
        long highest = codes.Select(code => long.TryParse(code, out long number) ? number : 0).DefaultIfEmpty(0).Max();
        return (highest + 10).ToString();
    }

    public Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Database.Set<TEntity>().AnyAsync(x => x.Code == code && x.Id != exceptId, cancellationToken);

    public Task<bool> DesignationExistsAsync(string designation, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Database.Set<TEntity>().AnyAsync(x => x.Designation == designation && x.Id != exceptId, cancellationToken);
}
