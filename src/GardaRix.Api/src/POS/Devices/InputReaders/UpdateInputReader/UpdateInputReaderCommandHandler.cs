/*
 * Updates one stored input reader: it loads the entity by Id through the database context, lets
 * the entity apply the update with the repository's help, and saves only if that works.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.UpdateInputReader;

/// <summary>
/// Handler for updating a specific InputReader.
/// </summary>
public class UpdateInputReaderCommandHandler : ICommandHandler<UpdateInputReaderCommand, Result>
{
  private readonly IInputReaderRepository _repository;
  private readonly GardaRixDbContext _database;

  public UpdateInputReaderCommandHandler(IInputReaderRepository repository, GardaRixDbContext database)
  {
    _repository = repository;
    _database = database;
  }

  public async Task<Result> ExecuteAsync(UpdateInputReaderCommand command, CancellationToken cancellationToken = default)
  {

    // The entity is loaded through the context so that SaveChangesAsync below writes the changes
    // UpdateAsync makes to it.
    Domain.Entities.InputReader? inputReader = await _database.InputReaders.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
    if (inputReader is null)
    {
      // An unknown Id is reported as not found, with the Id as text, and nothing is saved.
      return Result.EntityNotFound<Domain.Entities.InputReader>(command.Id.ToString());
    }

    Result result = await inputReader.UpdateAsync(command.GetUpdateInputReaderDto(), _repository);

    if (result.IsFailure)
    {
      // The error is wrapped again and the save is skipped, so this handler writes nothing for a
      // rejected update.
      return Result.Failure(result.Error);
    }

    await _database.SaveChangesAsync(cancellationToken);

    return Result.Success();
  }
}
