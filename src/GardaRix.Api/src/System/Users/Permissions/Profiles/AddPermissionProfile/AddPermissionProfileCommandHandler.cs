using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Permissions.Profiles.AddPermissionProfile;

/// <summary>
/// Handles the processing of commands to add new permission profiles to the system. This handler is responsible for
/// creating a new permission profile in the persistence context by utilizing the provided repositories and database context.
/// </summary>
/// <param name="permissionProfileRepository">
/// Provides access to operations for managing permission profiles, including validation of existing entities.
/// </param>
/// <param name="userProfileRepository">
/// Provides access to user profiles for validation and organizational relationships.
/// </param>
/// <param name="permissionItemRepository">
/// Provides access to permission items for validation of required permission references.
/// </param>
/// <param name="database">
/// The database context used to perform save operations and manage permission profile persistency.
/// </param>
public class AddPermissionProfileCommandHandler(
    GardaRixDbContext database,
    IPermissionProfileRepository permissionProfileRepository,
    IUserProfileRepository userProfileRepository,
    IPermissionItemRepository permissionItemRepository) : 
    ICommandHandler<AddPermissionProfileCommand, Result<AddEntityResponse>>
{
    /// <summary>
    /// Built once per handler instance from the injected user profile and permission item
    /// repositories, so reference lookups during creation use those same repositories.
    /// </summary>
    private readonly PermissionProfileReferences _permissionProfileReferences = new(userProfileRepository, permissionItemRepository);
    private readonly GardaRixDbContext _database = database;
    private readonly IPermissionProfileRepository _permissionProfileRepository = permissionProfileRepository;
    private readonly IUserProfileRepository _userProfileRepository = userProfileRepository;

    /// <summary>
    /// Executes the provided command and handles the necessary logic to create a new permission profile in the system.
    /// This method processes the input data using the permission profile references and
    /// saves it in the database if all validations are successful.
    /// </summary>
    /// <param name="command">
    /// The command containing the input data required for adding a new permission profile.
    /// </param>
    /// <param name="cancellationToken">
    /// A <see cref="CancellationToken"/> used to observe cancellation requests while performing the operation.
    /// </param>
    /// <returns>
    /// A <see cref="Result{TValue}"/> containing an <see cref="AddEntityResponse"/> with the ID of the newly created permission profile
    /// if successful, or an error message if validation fails.
    /// </returns>
    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPermissionProfileCommand command, CancellationToken cancellationToken = default)
    {
        // The factory returns a Result rather than throwing, so validation failures come back as
        // errors. The cancellation token is not passed to it.
        Result<PermissionProfile> dtoResult = await PermissionProfile.CreateAsync(
            command.ToDto(),
            _permissionProfileReferences,
            _permissionProfileRepository);

        // Returning before AddAsync leaves the context untouched, so nothing is saved on failure.
        if (dtoResult.IsFailure)
        {
            return Result.Failure<AddEntityResponse>(dtoResult.Error);
        }

        PermissionProfile newPermissionProfile = dtoResult.Value;
        // Add and save run back to back, and the Id below is read only after SaveChangesAsync
        // completes.
        await _database.PermissionProfiles.AddAsync(newPermissionProfile, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        // The response is implicitly converted into a successful Result.
        return new AddEntityResponse(newPermissionProfile.Id);
    }
}
