/*
 * Imports a batch of countries in one save. Each entry whose Id is not already stored is built
 * through the Country factory, then given the entry's own Id, Code and optional Order and
 * collected. All collected countries are then added and saved together.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Countries.ImportCountries;

public record ImportCountriesCommand : ICommand<Result>
{
    public List<ImportCountryDto> Countries { get; set; }
}

public class ImportCountriesCommandHandler : ICommandHandler<ImportCountriesCommand, Result>
{
    private readonly ICountryRepository _repository;
    private readonly GardaRixDbContext _database;

    public ImportCountriesCommandHandler(
        ICountryRepository repository,
        GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ImportCountriesCommand command, CancellationToken cancellationToken = default)
    {
        var importedCountries = new List<Country>(command.Countries.Count);

        foreach (var dto in command.Countries)
        {
            // Ids already stored are skipped rather than updated, so running the same import again
            // adds nothing new.
            var exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                var countryResult = await Country.CreateAsync(_repository, dto.ToCreateCountryDto(), cancellationToken);

                if (countryResult.IsFailure)
                {
                    // The first failing entry ends the import before AddRangeAsync, so this
                    // handler saves none of the countries built so far.
                    return Result.Failure(countryResult.Error);
                }

                var newCountry = countryResult.Value;
                newCountry.Id = dto.Id;
                // A null Order keeps the value the factory assigned: Order 5 replaces it, null
                // leaves it as it was.
                newCountry.Order = dto.Order ?? newCountry.Order;
                newCountry.Code = dto.Code;

                importedCountries.Add(newCountry);
            }
        }

        // An empty list still reaches SaveChangesAsync and returns success.
        await _database.Countries.AddRangeAsync(importedCountries, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
