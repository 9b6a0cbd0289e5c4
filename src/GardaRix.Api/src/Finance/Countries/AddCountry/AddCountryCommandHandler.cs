/*
 * Creates a country from the command. Country.CreateAsync builds it from the command's DTO and is
 * given the repository. Only a successfully created entity is added to the context and saved, and
 * the response carries its Id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Countries.AddCountry;

public class AddCountryCommandHandler(
  GardaRixDbContext database,
  ICountryRepository repository
) : ICommandHandler<AddCountryCommand, Result<AddEntityResponse>>
{
  private readonly ICountryRepository _repository = repository;
  private readonly GardaRixDbContext _database = database;

  public async Task<Result<AddEntityResponse>> ExecuteAsync(
    AddCountryCommand command,
    CancellationToken cancellationToken = default
  )
  {
    Result<Country> result = await Country.CreateAsync(
      _repository,
      command.ToDto()
    );

    if (result.IsFailure)
    {
      // The error is rewrapped because the result type changes from Result<Country> to
      // Result<AddEntityResponse>.
      return Result.Failure<AddEntityResponse>( result.Error! );
    }

    Country newCountry = result.Value!;

    await _database.Countries.AddAsync(newCountry, cancellationToken);
    await _database.SaveChangesAsync(cancellationToken);

    // Id is read after SaveChangesAsync, so a store-generated key is already set. The response
    // converts implicitly into a successful Result.
    return new AddEntityResponse(newCountry.Id);
  }
}
