/*
 * Imports permission profiles in one batch. Each row whose user-profile and permission-item pair
 * is not already stored is built through the domain factory, and then all new entities are added
 * and saved together. The first creation failure ends the import and returns that error before
 * anything is added, so this handler saves either every new row or none of them.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using FastEndpoints;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.ImportPermissionProfiles {
  public class ImportPermissionProfilesCommandHandler(
       IPermissionProfileRepository repository,
       IUserProfileRepository userProfileRepository,
       IPermissionItemRepository permissionItemRepository,
       GardaRixDbContext database
    ) : ICommandHandler<ImportPermissionProfilesCommand, Result> {

    private readonly IPermissionProfileRepository _repository = repository;
    /// <summary>
    /// The reference checker is built once from the two repositories and passed to every
    /// CreateAsync call in the loop.
    /// </summary>
    private readonly PermissionProfileReferences _permissionProfilesReferences = new(userProfileRepository, permissionItemRepository);
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportPermissionProfilesCommand command, CancellationToken cancellationToken = default) {
      List<PermissionProfile> importedPermissionProfiles = new(command.PermissionProfiles.Count);

      foreach (var dto in command.PermissionProfiles) {
        // Pairs that already exist are skipped silently rather than reported as errors, so
        // importing the same list again still succeeds.
        var exists = await _repository.ProfileExistsAsync(dto.UserProfileId, dto.PermissionItemId, cancellationToken);

        if (!exists) {
          var permissionProfileResult = await PermissionProfile.CreateAsync(dto.ToCreatePermissionProfileDto(), _permissionProfilesReferences, _repository, cancellationToken);
          if (permissionProfileResult.IsFailure) {
            return Result.Failure(permissionProfileResult.Error);
          }

          var permissionProfile = permissionProfileResult.Value;
          permissionProfile.Id = dto.Id;
          permissionProfile.Granted = dto.Granted;

          importedPermissionProfiles.Add(permissionProfile);
        }
      }

      await _database.PermissionProfiles.AddRangeAsync(importedPermissionProfiles, cancellationToken);
      await _database.SaveChangesAsync(cancellationToken);

      return Result.Success();

    }
  }
}
