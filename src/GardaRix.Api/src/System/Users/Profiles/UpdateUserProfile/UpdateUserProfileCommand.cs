/*
 * Handles a PUT on a user profile by id. The endpoint binds the route id and the optional new
 * values into a command and sends it to the handler. The handler loads the profile, lets the
 * entity apply the update with the profile repository, and saves only if that succeeds. The
 * outcome becomes either an empty 200 response or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.System.Users.Profiles.UpdateUserProfile;

public class UpdateUserProfileCommand : ICommand<Result>
{
    /// <summary>
    /// Filled from the {id:guid} route segment, so a path whose segment is not a GUID never matches
    /// this route.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }
    /// <summary>
    /// Packs every optional field, nulls included, into the DTO in the order its constructor takes
    /// them; the route Id is not part of it.
    /// </summary>
    public UpdateUserProfileDto GetUpdateUserProfileDto()
    {
        return new UpdateUserProfileDto(
           NewOrder,
           NewCode,
           NewDesignation,
           NewNotes,
           IsDeleted);
    }
}

public class UpdateUserProfileCommandHandler : ICommandHandler<UpdateUserProfileCommand, Result>
{
    private readonly GardaRix.Persistence.Database.GardaRixDbContext _database;
    private readonly GardaRix.Domain.Repositories.IUserProfileRepository _repository;

    public UpdateUserProfileCommandHandler(
        GardaRix.Persistence.Database.GardaRixDbContext database,
        GardaRix.Domain.Repositories.IUserProfileRepository repository)
    {
        _database = database;
        _repository = repository;
    }

    public async Task<Result> ExecuteAsync(UpdateUserProfileCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded through the context so that SaveChangesAsync below can persist what UpdateAsync
        // changes on the entity.
        var userProfile = await _database.UserProfiles.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (userProfile == null)
            return Result.EntityNotFound<Domain.Entities.UserProfile>(command.Id.ToString());

        var updateResult = await userProfile.UpdateAsync(_repository, command.GetUpdateUserProfileDto());

        // On failure the method returns before SaveChangesAsync, so nothing from this request is
        // written.
        if (updateResult.IsFailure)
            return Result.Failure(updateResult.Error);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class UpdateUserProfileEndpoint : Endpoint<UpdateUserProfileCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("users/profiles/{id:guid}");
        Description(desc =>
            desc.WithTags("User Profiles")
                .WithSummary("Update User Profile")
                .WithDescription("Update a user profile by its unique identifier, including its order, code, designation, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent.")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateUserProfileCommand command, CancellationToken cancellationToken = default)
    {
        // Dispatches the command through the FastEndpoints command bus to the registered handler,
        // UpdateUserProfileCommandHandler.
        var response = await command.ExecuteAsync(cancellationToken);

        if (response.IsFailure)
            return response.ToProblemDetails();

        return TypedResults.Ok();
    }
}
