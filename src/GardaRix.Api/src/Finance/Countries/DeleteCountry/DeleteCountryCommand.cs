/*
 * Deletes a country by id through a FastEndpoints command handler. The handler loads the country
 * from the database context and stops if no country has that id or if the repository reports that
 * the country is still referenced. Otherwise it removes the country and saves. Each outcome comes
 * back as a Result value rather than an exception.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Constants;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Countries.DeleteCountry;

public record DeleteCountryCommand
    : DeleteEntityCommand;

public class DeleteCountryCommandHandler(GardaRixDbContext database, ICountryRepository countryRepository)
    : ICommandHandler<DeleteCountryCommand, Result>
{
    private readonly GardaRixDbContext _database = database;
    private readonly ICountryRepository _countryRepository = countryRepository;

    public async Task<Result> ExecuteAsync(DeleteCountryCommand command, CancellationToken cancellationToken = default)
    {
        Country? dbCountry = await _database.Countries.FirstOrDefaultAsync(c => c.Id == command.Id, cancellationToken);
        if (dbCountry == null)
        {
            return Result.EntityNotFound<Country>(command.Id.ToString());
        }

        // The reference check runs only after the existence check, so a missing id reports not
        // found rather than in use.
        bool isCountryReferenced = await _countryRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isCountryReferenced)
        {
            return Result.EntityInUse;
        }

        // Remove only marks the tracked entity as deleted; nothing reaches the database until
        // SaveChangesAsync commits.
        _database.Countries.Remove(dbCountry);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
