/*
 * Imports size units in one save: each row whose id is not stored yet is built through the domain
 * factory, then given the row's id, order and code, and collected. The collected units are added
 * and saved together at the end, so the first failing row ends the import with its error and
 * nothing saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Units.SizeUnits.ImportSizeUnits;

public class ImportSizeUnitsCommandHandler(
    ISizeUnitRepository repository,
    GardaRixDbContext database
) : ICommandHandler<ImportSizeUnitsCommand, Result>
{
    private readonly ISizeUnitRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportSizeUnitsCommand command, CancellationToken cancellationToken = default)
    {
        List<SizeUnit> importedSizeUnits = new(command.SizeUnits.Count);

        foreach (ImportSizeUnitDto dto in command.SizeUnits)
        {
            // A size unit that already exists is skipped
            if (await _repository.ExistsAsync(dto.Id, cancellationToken))
                continue;

            Result<SizeUnit> createResult = await SizeUnit.CreateAsync(dto.ToCreateSizeUnitDto(), _repository, cancellationToken);

            // Returning here drops the units collected so far, since none of them has reached the
            // context yet.
            if (createResult.IsFailure)
                return Result.Failure(createResult.Error);

            SizeUnit sizeUnit = createResult.Value;
            sizeUnit.Id = dto.Id;
            // A row without an order keeps the one the factory gave.
            sizeUnit.Order = dto.Order ?? sizeUnit.Order;
            sizeUnit.Code = dto.Code!;
            importedSizeUnits.Add(sizeUnit);
        }

        await _database.SizeUnits.AddRangeAsync(importedSizeUnits, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
