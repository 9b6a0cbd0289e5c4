/*
 * Imports a batch of user profiles and skips ids that already exist. Each new entity is built
 * through the domain factory, and all of them are saved together with one SaveChangesAsync call.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.System.Users.Profiles.ImportUserProfiles;

public class ImportUserProfilesCommandHandler(IUserProfileRepository repository, GardaRixDbContext database)
    : ICommandHandler<ImportUserProfilesCommand, Result>
{
    private readonly IUserProfileRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportUserProfilesCommand command, CancellationToken cancellationToken = default)
    {
        var importedProfiles = new List<UserProfile>(command.UserProfiles.Count);

        foreach (var dto in command.UserProfiles)
        {
            // An id already in the store is skipped without error, so re-running an import that
            // succeeded adds none of those rows again.
            if (await _repository.ExistsAsync(dto.Id, cancellationToken))
                continue;

            var result = await UserProfile.CreateAsync(_repository, dto.ToCreateUserProfileDto(), cancellationToken);
            // Returning here aborts the whole batch: nothing has been added to the context yet, so
            // no profile from this request is saved.
            if (result.IsFailure)
                return Result.Failure(result.Error);

            var entity = result.Value;
            entity.Id = dto.Id;
            // A null Order keeps the value CreateAsync assigned; for example, Order 3 overrides
            // it, while null leaves the default.
            entity.Order = dto.Order ?? entity.Order;
            entity.Code = dto.Code;
            importedProfiles.Add(entity);
        }

        await _database.UserProfiles.AddRangeAsync(importedProfiles, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
