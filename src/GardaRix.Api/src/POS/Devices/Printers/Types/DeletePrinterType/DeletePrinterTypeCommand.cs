/*
 * Deletes one printer type by Id. It loads the entity through the context, refuses when the
 * repository reports the Id is still referenced, and otherwise removes and saves it.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.DeletePrinterType;

public record DeletePrinterTypeCommand : DeleteEntityCommand;

public class DeletePrinterTypeCommandHandler 
    : ICommandHandler<DeletePrinterTypeCommand, Result>
{
    private readonly IPrinterTypeRepository  _printerTypeRepository;
    
    private readonly GardaRixDbContext _database;

    public DeletePrinterTypeCommandHandler(
        IPrinterTypeRepository printerTypeRepository,
        GardaRixDbContext     database)
    {
        _printerTypeRepository  = printerTypeRepository;
        _database               = database;
    }

    public async Task<Result> ExecuteAsync(
        DeletePrinterTypeCommand command, 
        CancellationToken cancellationToken = default)
    {
        // The lookup is tracked, which the Remove call below needs. It runs before the reference
        // check, so a missing Id reports not found rather than in use.
        PrinterType? printerType = await _database.PrinterTypes
            .FirstOrDefaultAsync(printerTypes => printerTypes.Id == command.Id, cancellationToken);

        if (printerType is null)
            return Result.EntityNotFound<PrinterType>(command.Id.ToString());

        // Both early returns leave the database unchanged; only the success path calls
        // SaveChangesAsync.
        if (await _printerTypeRepository.IsReferencedAsync(command.Id, cancellationToken))
            return Result.EntityInUse;

        _database.PrinterTypes.Remove(printerType);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
