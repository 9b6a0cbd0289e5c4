using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Entities;




using Microsoft.EntityFrameworkCore;



namespace GardaRix.Api.Features.POS.Devices.InputReaders.ImportInputReaders;

/// <summary>
/// Handler for importing InputReaders.
/// </summary>
public class ImportInputReadersCommandHandler : ICommandHandler<ImportInputReadersCommand, Result>
{
  private readonly IInputReaderRepository _repository;
  private readonly GardaRixDbContext _database;

  public ImportInputReadersCommandHandler(IInputReaderRepository repository, GardaRixDbContext database)
  {
    _repository = repository;
    _database = database;
  }

  public async Task<Result> ExecuteAsync(ImportInputReadersCommand command, CancellationToken cancellationToken = default)
  {
    List<InputReader> ImportedInputReaders = new(command.InputReaders.Count);


    foreach (ImportInputReaderDto dto in command.InputReaders)
    {
      bool exists = await _repository.ExistsAsync(dto.Id, cancellationToken);

      if (!exists)
      {

        InputReader entity = new()
        {
          Id = dto.Id,
          Order = dto.Order ?? await _repository.GetNextOrderAsync(cancellationToken),
          Code = dto.Code!,
          Designation = dto.Designation!,
          ReaderSizes = dto.ReaderSizes
        };

        bool codeAlreadyExists = await _repository.CodeExistsAsync(entity.Code, cancellationToken) || ImportedInputReaders.HoldsCode(entity.Code);

        if (codeAlreadyExists)
        {
          entity.Code = ImportedInputReaders.NextCode(await _repository.GetNextCodeAsync(cancellationToken));
        }

        ImportedInputReaders.Add(entity);
      }
    }

    await _database.InputReaders.AddRangeAsync(ImportedInputReaders, cancellationToken);
    await _database.SaveChangesAsync(cancellationToken);

    return Result.Success();
  }
}
