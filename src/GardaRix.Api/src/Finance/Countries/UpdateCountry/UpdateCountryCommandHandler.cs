/*
 * Updates one stored country. The country is loaded as a tracked entity, and its own UpdateAsync
 * validates and applies the changes using the repository. The changes are saved only when that
 * update succeeds.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Countries.UpdateCountry;

public class UpdateCountryCommandHandler(
    GardaRixDbContext database,
    ICountryRepository repository) : ICommandHandler<UpdateCountryCommand, Result>
{
    private readonly ICountryRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateCountryCommand command, CancellationToken cancellationToken = default)
    {
        var country = await _database.Countries.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (country is null)
        {
            // A missing Id yields a not-found result that carries the Id as text, and nothing is
            // saved.
            return Result.EntityNotFound<Domain.Entities.Country>(command.Id.ToString());
        }

        var result = await country.UpdateAsync(command.GetUpdateCountryDto(), _repository);

        if (result.IsFailure)
        {
            // Returning here skips SaveChangesAsync, so any changes UpdateAsync made to the
            // tracked entity stay unsaved.
            return Result.Failure(result.Error);
        }

        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
