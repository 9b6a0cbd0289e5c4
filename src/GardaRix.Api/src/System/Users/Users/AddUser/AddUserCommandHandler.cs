/*
 * Creates a user. The handler turns the command into a DTO and lets User.CreateAsync build and
 * validate the entity with the user repository, the PIN hasher and the profile and
 * commission-group references. It then adds the entity to the database context, saves, and returns
 * the new id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.Services;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Users.AddUser;

public class AddUserCommandHandler : ICommandHandler<AddUserCommand, Result<AddEntityResponse>>
{
    private readonly IUserRepository _userDetailRepository;
    private readonly UserReferences _userReferences;
    private readonly IUserPinHasher _userPinHasher;
    private readonly GardaRixDbContext _database;

    public AddUserCommandHandler(
        IUserRepository userDetailRepository,
        IUserProfileRepository userProfileRepository,
        ICommissionGroupRepository commissionGroupRepository,
        IUserPinHasher userPinHasher,
        GardaRixDbContext database)
    {
        _userDetailRepository = userDetailRepository;
        // The profile and commission-group repositories are kept only inside this reference
        // bundle, which is built once per handler instance.
        _userReferences = new UserReferences(
            userProfileRepository,
            commissionGroupRepository);
        _userPinHasher = userPinHasher;
        _database = database;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddUserCommand command, CancellationToken cancellationToken = default)
    {
        var userDetailCreationResult = await User.CreateAsync(
            command.ToDto(),
            _userDetailRepository,
            _userPinHasher,
            _userReferences,
            cancellationToken);

        // A failed creation returns before anything is added to the context, so no row is written.
        if (userDetailCreationResult.IsFailure)
            return Result.Failure<AddEntityResponse>(userDetailCreationResult.Error!);


        var userDetail = userDetailCreationResult.Value!;

        await _database.Users.AddAsync(userDetail, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        // Converted implicitly to a successful result that carries the new user's Id.
        return new AddEntityResponse(userDetail.Id);
    }
}
