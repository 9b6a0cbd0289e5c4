/*
 * Imports a batch of users and saves them all at once. Entries whose id already exists are
 * skipped. The others go through normal user creation and are then overwritten with the source's
 * id, order, code, stored PIN, reset flag and dates. Nothing is saved until the loop ends, so when
 * an entry fails, its error is returned and no user of the batch is written.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.Services;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.ImportUsers;

/// <summary>
/// Adds the users whose id is not in the database yet, keeping their id, order, code, stored PIN
/// and dates; stops at the first that fails.
/// </summary>
public class ImportUsersCommandHandler(
    IUserRepository repository,
    IUserProfileRepository userProfileRepository,
    ICommissionGroupRepository commissionGroupRepository,
    IUserPinHasher userPinHasher,
    GardaRixDbContext database) : ICommandHandler<ImportUsersCommand, Result>
{
    private readonly IUserRepository _repository = repository;
    private readonly UserReferences _references = new(userProfileRepository, commissionGroupRepository);
    private readonly IUserPinHasher _userPinHasher = userPinHasher;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportUsersCommand command, CancellationToken cancellationToken = default)
    {
        var importedUsers = new List<User>(command.Users.Count);

        foreach (var dto in command.Users)
        {
            // Existence is checked only against the database. Two entries in one batch with the
            // same new id both pass this check and are both added.
            if (await _repository.ExistsAsync(dto.Id, cancellationToken))
                continue;

            var result = await User.CreateAsync(dto.ToCreateUserDto(), _repository, _userPinHasher, _references, cancellationToken);
            if (result.IsFailure)
                return Result.Failure(result.Error);

            var user = result.Value;
            user.Id = dto.Id;
            // Order and Code keep the values creation produced when the source sends none.
            user.Order = dto.Order ?? user.Order;
            user.Code = dto.Code ?? user.Code;
            user.AccessPin = dto.AccessPin;
            user.PasswordReset = dto.PasswordReset;
            user.PasswordResetDate = dto.PasswordResetDate;
            // Missing timestamps become the local time now, not UTC.
            user.CreatedAt = dto.CreatedAt ?? DateTime.Now;
            user.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
            importedUsers.Add(user);
        }

        await _database.Users.AddRangeAsync(importedUsers, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
