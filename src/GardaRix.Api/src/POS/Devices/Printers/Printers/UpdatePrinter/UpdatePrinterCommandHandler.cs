/*
 * Updates a printer: it loads the printer from the database context, lets the printer's own
 * UpdateAsync apply the new values with the printer and printer type repositories, and saves only
 * when that succeeds.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.UpdatePrinter;

public class UpdatePrinterCommandHandler(
    IPrinterRepository printerRepository,
    IPrinterTypeRepository printerTypeRepository,
    GardaRixDbContext database
) : ICommandHandler<UpdatePrinterCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        UpdatePrinterCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // Loading through the context tracks the printer, so the changes UpdateAsync makes are
        // written by SaveChangesAsync.
        var existingPrinter = await database.Printers.FirstOrDefaultAsync(
            x => x.Id == command.Id,
            cancellationToken
        );

        if (existingPrinter is null)
            return Result.EntityNotFound<Printer>(command.Id.ToString());

        var result = await existingPrinter.UpdateAsync(
            updatePrinterDto: command.GetUpdatePrinterDto(),
            printerRepository: printerRepository,
            printerTypeRepository: printerTypeRepository
        );

        // Returning here skips the save, so a rejected update leaves the stored printer unchanged.
        if (result.IsFailure)
            return Result.Failure(result.Error);

        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
