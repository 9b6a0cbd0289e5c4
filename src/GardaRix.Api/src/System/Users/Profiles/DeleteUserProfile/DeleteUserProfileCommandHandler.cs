/*
 * Deletes one user profile after checking that it exists and is not referenced elsewhere,
 * returning a Result that says which check failed.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Profiles.DeleteUserProfile;

public class DeleteUserProfileCommandHandler(
    GardaRixDbContext database,
    IUserProfileRepository userProfileRepository)
    : ICommandHandler<DeleteUserProfileCommand, Result>
{
    private readonly IUserProfileRepository _userProfileRepository = userProfileRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(DeleteUserProfileCommand command, CancellationToken cancellationToken = default)
    {
        // Loads a tracked entity, because Remove below needs an instance that the context is
        // tracking.
        var userProfile = await _database.UserProfiles.FirstOrDefaultAsync(c => c.Id == command.Id, cancellationToken);
        if (userProfile is null)
        {
            return Result.EntityNotFound<UserProfile>(command.Id.ToString());
        }

        // The reference check runs after the existence check, so a missing id reports not-found
        // rather than in-use.
        if (await _userProfileRepository.IsReferencedAsync(command.Id, cancellationToken))
        {
            return Result.EntityInUse;
        }

        _database.UserProfiles.Remove(userProfile);
        // Nothing is deleted from the database until SaveChangesAsync commits the removal.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
