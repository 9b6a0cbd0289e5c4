using GardaRix.Domain.Entities;

namespace GardaRix.Domain.Repositories;

public interface ITableRepository : IMasterDataRepository
{
    /// <summary>True when another table of the same place (not <paramref name="exceptId"/>) has this designation.</summary>
    Task<bool> DesignationExistsInPlaceAsync(Guid placeId, string designation, Guid? exceptId = null, CancellationToken cancellationToken = default);

    /// <summary>The table, tracked, or null.</summary>
    Task<Table?> GetByIdAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>Saves the changes made to a table.</summary>
    Task UpdateAsync(Table table, CancellationToken cancellationToken = default);

    /// <summary>The total of the open order at the table, or null when the table has no open order.</summary>
    Task<decimal?> GetTotalAsync(Guid tableId, CancellationToken cancellationToken = default);
}
