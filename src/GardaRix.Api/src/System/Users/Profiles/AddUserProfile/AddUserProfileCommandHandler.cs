/*
 * Creates a user profile from the add request. The domain factory builds the profile and checks it
 * against the repository, and on success the entity is added and saved and its id is returned. A
 * factory failure is passed straight back and nothing is written.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Profiles.AddUserProfile {
  public class AddUserProfileCommandHandler(IUserProfileRepository userProfileRepository, GardaRixDbContext database) : ICommandHandler<AddUserProfileCommand, Result<AddEntityResponse>> {
    private readonly IUserProfileRepository _userProfileRepository = userProfileRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddUserProfileCommand command, CancellationToken cancellationToken = default) {
      Result<UserProfile> userProfileResult = await UserProfile.CreateAsync(_userProfileRepository, command.ToDto());
      if (userProfileResult.IsFailure) {
        return Result.Failure<AddEntityResponse>(userProfileResult.Error);
      }

      UserProfile newUserProfile = userProfileResult.Value;

      await _database.UserProfiles.AddAsync(newUserProfile, cancellationToken);
      await _database.SaveChangesAsync(cancellationToken);

      // The plain response is implicitly converted to a successful Result<AddEntityResponse> by
      // the method's return type.
      return new AddEntityResponse(newUserProfile.Id);
    }
  }
}
