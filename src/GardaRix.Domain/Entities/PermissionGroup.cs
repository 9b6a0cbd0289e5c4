/*
 * Creates permission groups and updates them. A group has no fields beyond the shared master data,
 * so Create copies designation, notes and the deletion flag and then awaits NumberAsync. Update
 * hands everything, including the cancellation token, to UpdateCommonAsync and returns its task
 * directly.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A group of permission items (table, cashier, documents, reports …).
/// </summary>
public class PermissionGroup : MasterDataEntity
{
    public static async Task<Result<PermissionGroup>> CreateAsync(
        CreatePermissionGroupDto dto,
        IPermissionGroupRepository repository,
        CancellationToken cancellationToken = default)
    {
        // A dto without IsDeleted creates the group as not deleted.
        var permissionGroup = new PermissionGroup
        {
            Designation = dto.Designation,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await permissionGroup.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<PermissionGroup>(numbered.Error) : permissionGroup;
    }

    public Task<Result> UpdateAsync(
        UpdatePermissionGroupDto dto,
        IPermissionGroupRepository repository,
        CancellationToken cancellationToken = default)
    {
        // The task is returned without being awaited, because no work follows the common update.
        return UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                 repository, cancellationToken);
    }
}
