/*
 * Changes a user's stored PIN after checking the old password against it. It saves only when both
 * the user lookup and that check succeed.
 */
using FastEndpoints;
using GardaRix.Api.Features.System.Users.Users.Authentication.Login;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Domain.Services;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.Users.Users.ResetPassword;

public class ResetPasswordCommandHandler : ICommandHandler<ResetPasswordCommand, Result>
{
    private readonly IUserPinHasher _userPinHasher;
    private readonly GardaRixDbContext _database;

    public ResetPasswordCommandHandler(IUserPinHasher userPinHasher, GardaRixDbContext database)
    {
        _userPinHasher = userPinHasher;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ResetPasswordCommand command, CancellationToken ct)
    {
        var userResult = await _database.Users.FirstOrDefaultAsync(x => x.Id == command.UserId, ct);
        if (userResult is null)
        {
            return Result.EntityNotFound(nameof(User), command.UserId.ToString());
        }

        // The old password is verified against the stored hash. A mismatch returns the same
        // invalid-credentials error used by login, and nothing is saved.
        if (!_userPinHasher.VerifyPin(command.OldPassword, userResult.AccessPin))
        {
            return Result.Failure(LoginErrors.InvalidCredentialsError);
        }

        userResult.AccessPin = _userPinHasher.HashPin(command.NewPassword);
        // Clears the pending-reset flag and stamps the reset time in local server time.
        // SaveChangesAsync below writes these changes to the tracked entity.
        userResult.PasswordReset = false;
        userResult.PasswordResetDate = DateTime.Now;

        await _database.SaveChangesAsync(ct);

        return Result.Success();
    }
}
