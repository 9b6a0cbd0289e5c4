/*
 * Creates warehouses with their locations and updates their shared fields and default flag.
 * Creation copies the dto, adds the locations, then numbers the warehouse, returning numbering's
 * error instead on failure.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class Warehouse : MasterDataEntity
{
    public bool IsDefault { get; set; }
    public DateTime? DeletedAt { get; set; }
    public List<WarehouseLocation> Locations { get; set; } = [];

    /// <summary>
    /// Builds a warehouse with the next order and code and one location per distinct given
    /// designation; fails when the designation is already in use.
    /// </summary>
    public static async Task<Result<Warehouse>> CreateAsync(
        IWarehouseRepository repository,
        CreateWarehouseDto dto,
        CancellationToken cancellationToken = default)
    {
        var warehouse = new Warehouse
        {
            Designation = dto.Designation,
            IsDefault = dto.IsDefault,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // Null, empty and whitespace entries are dropped and exact duplicates are removed with the
        // default ordinal comparison, so ["A", " ", "A", "a"] yields locations A and a, and a null
        // list yields none.
        foreach (string location in (dto.Locations ?? []).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
        {
            // Each location takes the warehouse's Id as it stands before numbering.
            warehouse.Locations.Add(new WarehouseLocation { WarehouseId = warehouse.Id, Designation = location });
        }

        Result numbered = await warehouse.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<Warehouse>(numbered.Error) : warehouse;
    }

    public async Task<Result> UpdateAsync(IWarehouseRepository repository, UpdateWarehouseDto dto, CancellationToken cancellationToken = default)
    {
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // Update does not touch Locations, and a null NewIsDefault keeps the flag.
        IsDefault = dto.NewIsDefault ?? IsDefault;
        return Result.Success();
    }
}
