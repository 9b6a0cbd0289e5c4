/*
 * Deletes a user by id and reports the outcome as a Result instead of throwing. An unknown id
 * gives an entity-not-found failure carrying that id. A user the repository reports as still
 * referenced gives EntityInUse. Only otherwise is the row removed and saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Users.DeleteUser;

public class DeleteUserCommandHandler(GardaRixDbContext database, IUserRepository userRepository)
    : ICommandHandler<DeleteUserCommand, Result>
{
    private readonly IUserRepository _userRepository = userRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(DeleteUserCommand command, CancellationToken cancellationToken = default)
    {
        var user = await _database.Users.FirstOrDefaultAsync(u => u.Id == command.Id, cancellationToken);

        if (user is null)
        {
            return Result.EntityNotFound<User>(command.Id.ToString());
        }

        // This runs after the lookup, so an unknown id reports not-found rather than in-use.
        if (await _userRepository.IsReferencedAsync(command.Id, cancellationToken))
        {
            return Result.EntityInUse;
        }

        _database.Users.Remove(user);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
