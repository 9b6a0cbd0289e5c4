/*
 * Updates an existing printer type. It loads the entity by the command's Id, then applies the
 * command's update data through the entity's own UpdateAsync, which also receives the repository.
 * Changes are saved only when that update succeeds. A missing row yields an entity-not-found
 * result carrying the Id as text, and an update failure passes its error back.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.UpdatePrinterType;

public class UpdatePrinterTypeCommandHandler(IPrinterTypeRepository repository, GardaRixDbContext database) : ICommandHandler<UpdatePrinterTypeCommand, Result>
{
    private readonly IPrinterTypeRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;
    
    public async Task<Result> ExecuteAsync(UpdatePrinterTypeCommand command, CancellationToken cancellationToken = default)
    {
        PrinterType? printerType = await _database.PrinterTypes
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (printerType == null)
            return Result.EntityNotFound<PrinterType>(command.Id.ToString());
        
        Result printerTypeUpdateResult = await printerType
            .UpdateAsync(command.GetUpdatePrinterTypeDto(), _repository);

        if (printerTypeUpdateResult.IsFailure) return Result.Failure(printerTypeUpdateResult.Error);

        // Saving comes last, so any earlier return leaves nothing written to the database.
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
