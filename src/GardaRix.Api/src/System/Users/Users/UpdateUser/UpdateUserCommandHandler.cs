/*
 * Updates an existing user by loading it from the DbContext and delegating the field changes and
 * their checks to the entity's UpdateAsync, together with the user, profile and commission group
 * repositories. It saves only when that call succeeds. A missing user or a failed update returns a
 * failure Result, and this handler then saves nothing.
 */
using System.Linq.Expressions;
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Users.UpdateUser;

public class UpdateUserCommandHandler : ICommandHandler<UpdateUserCommand, Result>
{
    private readonly GardaRixDbContext _database;
    private readonly IUserRepository _userDetailRepository;
    private readonly IUserProfileRepository _userProfileRepository;
    private readonly ICommissionGroupRepository _commissionGroupRepository;

    public UpdateUserCommandHandler(GardaRixDbContext database, IUserRepository userDetailRepository,
        IUserProfileRepository userProfileRepository, ICommissionGroupRepository commissionGroupRepository)
    {
        _database = database;
        _userDetailRepository = userDetailRepository;
        _userProfileRepository = userProfileRepository;
        _commissionGroupRepository = commissionGroupRepository;
    }

    public async Task<Result> ExecuteAsync(UpdateUserCommand command, CancellationToken cancellationToken = default)
    {
        var userResult = await _database.Users.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (userResult is null)
        {
            return Result.EntityNotFound<User>(command.Id.ToString());
        }

        // The repositories are handed to the entity rather than used here, so any lookups happen
        // inside UpdateAsync.
        var updateUserResult = await userResult.UpdateAsync(_userDetailRepository, command.GetUpdateUserDto(), _userProfileRepository, _commissionGroupRepository, cancellationToken);

        if (updateUserResult.IsFailure)
        {
            return Result.Failure(updateUserResult.Error);
        }

        // Persists whatever UpdateAsync changed on the tracked user. This line is reached only
        // after a successful update.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
