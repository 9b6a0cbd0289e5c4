/*
 * Subclasses pass in the context and inherit existence, in-use, next order and code, and duplicate
 * code and designation checks, all run against Set<TEntity>. IsReferencedAsync is the only virtual
 * member; subclasses override it where rows belong to the entity and must not count.
 */
using GardaRix.Domain.Entities.Common;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories;

/// <summary>
/// The lookups of Domain's IMasterDataRepository over one set of coded entities.
/// </summary>
public abstract class MasterDataRepository<TEntity>(GardaRixDbContext database)
    where TEntity : MasterDataEntity
{
    /// <summary>
    /// This is protected so that overrides and added methods can query other sets, as
    /// WarehouseRepository and TableRepository do.
    /// </summary>
    protected GardaRixDbContext Database { get; } = database;

    /// <summary>
    /// Resolves the set from the entity type, so the base class needs no named DbSet property.
    /// </summary>
    protected DbSet<TEntity> Entities => Database.Set<TEntity>();

    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        Entities.AnyAsync(entity => entity.Id == id, cancellationToken);

    /// <summary>
    /// By default, every foreign key in the model that points at the entity counts as a use.
    /// </summary>
    public virtual Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        Database.IsReferencedAsync<TEntity>(id, cancellationToken);

    /// <summary>
    /// The highest Order plus 10, or 10 when the set is empty.
    /// </summary>
    public Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default) =>
        Numbering.NextOrderAsync(Entities.Select(entity => entity.Order), cancellationToken);

    /// <summary>
    /// Non-numeric codes count as 0. For example, codes "10", "40" and "X1" give "50".
    /// </summary>
    public Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default) =>
        Numbering.NextCodeAsync(Entities.Select(entity => entity.Code), cancellationToken);

    /// <summary>
    /// Matching is exact on the stored text; exceptId leaves out the entity being edited.
    /// </summary>
    public Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Others(exceptId).AnyAsync(entity => entity.Code == code, cancellationToken);

    public Task<bool> DesignationExistsAsync(string designation, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Others(exceptId).AnyAsync(entity => entity.Designation == designation, cancellationToken);

    /// <summary>
    /// Without exceptId every entity is searched.
    /// </summary>
    private IQueryable<TEntity> Others(Guid? exceptId) =>
        exceptId.HasValue ? Entities.Where(entity => entity.Id != exceptId.Value) : Entities;
}
