using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.ImportPermissionProfiles;

/// <summary>
/// Represents a command handler that processes the import of permission items.
/// </summary>
/// <remarks>
/// This command handler implements the `ICommandHandler` interface to handle the `ImportPermissionItemsCommand`,  
/// ensuring that permission items and their associated groups are validated, processed, and persisted accordingly.
/// </remarks>
/// <param name="repository">
/// Repository for accessing and managing permission items in the database.
/// </param>
/// <param name="permissionGroupRepository">
/// Repository for accessing and managing permission groups in the database to ensure associations are valid.
/// </param>
/// <param name="database">
/// Database context for performing data operations and committing changes.
/// </param>
public class ImportPermissionItemsCommandHandler(
    IPermissionItemRepository repository,
    IPermissionGroupRepository permissionGroupRepository,
    GardaRixDbContext database) : ICommandHandler<ImportPermissionItemsCommand, Result>
{
    private readonly IPermissionItemRepository _repository = repository;
    private readonly IPermissionGroupRepository _permissionGroupRepository = permissionGroupRepository;
    private readonly GardaRixDbContext _database = database;

    /// <summary>
    /// Processes the import of permission items by validating the provided data and
    /// persisting valid permission items into the database based on the given command input.
    /// </summary>
    /// <param name="command">
    /// The command containing the permission items data to be imported.
    /// </param>
    /// <param name="cancellationToken">
    /// A cancellation token to observe while waiting for the task to complete.
    /// </param>
    /// <returns>
    /// A <see cref="Task"/> representing the asynchronous operation.
    /// </returns>
    public async Task<Result> ExecuteAsync(ImportPermissionItemsCommand command, CancellationToken cancellationToken = default)
    {
        List<PermissionItem> importedPermissionItems = new List<PermissionItem>(command.PermissionItems.Count);
        foreach (ImportPermissionItemDto dto in command.PermissionItems)
        {
            if (!await _repository.ExistsAsync(dto.Id, cancellationToken))
            {
                if (!await _permissionGroupRepository.ExistsAsync(dto.PermissionGroupId, cancellationToken))
                {
                    return Result.EntityNotFound(nameof(PermissionGroup), dto.PermissionGroupId.ToString());
                }

                PermissionItem permissionItemToImport = new PermissionItem
                {
                    Id = dto.Id,
                    Order = dto.Order ?? default,
                    Code = dto.Code,
                    Notes = dto.Notes,
                    IsDeleted = dto.IsDeleted,
                    Designation = dto.Designation,
                    PermissionGroupId = dto.PermissionGroupId,
                    Token = dto.Token,
                    CreatedAt = dto.CreatedAt ?? DateTime.Now,
                    CreatedBy = dto.CreatedBy ?? Guid.Empty,
                    CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                    UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                    UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                    UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                };
            
                importedPermissionItems.Add(permissionItemToImport);
            }
        }

        await _database.PermissionItems.AddRangeAsync(importedPermissionItems, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
