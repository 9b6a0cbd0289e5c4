using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.MovimentTypes.ImportMovementTypes;

public class ImportMovementTypesCommandHandler(
    IMovementTypeRepository repository,
    GardaRixDbContext database) : ICommandHandler<ImportMovementTypesCommand, Result>
{
    #region Fields

    private readonly IMovementTypeRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    #endregion

    #region Public Methods
    /// <inheritdoc />
    public async Task<Result> ExecuteAsync(
        ImportMovementTypesCommand command,
        CancellationToken cancellationToken = default)
    {
        List<MovementType> ImportedMovementTypes = new(command.MovementTypes.Count);

        foreach (ImportMovementTypeDto dto in command.MovementTypes)
        {
            bool exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                MovementType movementType = new()
                {
                    Id = dto.Id,
                    Order = dto.Order ?? await _repository.GetNextOrderAsync(cancellationToken),
                    Code = dto.Code,
                    Designation = dto.Designation,
                    VatDirectSelling = dto.VatDirectSelling
                };

                // If code already exists, generate a new one
                if (await _repository.CodeExistsAsync(movementType.Code, cancellationToken) || ImportedMovementTypes.HoldsCode(movementType.Code))
                {
                    movementType.Code = ImportedMovementTypes.NextCode(await _repository.GetNextCodeAsync(cancellationToken));
                }
                
                ImportedMovementTypes.Add(movementType);
            }
        }

        await _database.MovementTypes.AddRangeAsync(ImportedMovementTypes, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }

    #endregion
}
