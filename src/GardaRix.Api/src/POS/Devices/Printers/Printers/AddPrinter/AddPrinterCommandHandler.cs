/*
 * Turns an AddPrinterCommand into a stored printer. The domain factory validates the command's DTO
 * with the printer and printer-type repositories and builds the entity from it. Only a successful
 * result is added to the context and saved.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.AddPrinter;

public class AddPrinterCommandHandler(
    IPrinterRepository printerRepository,
    IPrinterTypeRepository printerTypeRepository,
    GardaRixDbContext database)
    : ICommandHandler<AddPrinterCommand, Result<AddEntityResponse>>
{
    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddPrinterCommand command,
        CancellationToken cancellationToken)
    {

        var newPrinterResult = await Domain.Entities.Printer.CreateAsync(
            command.ToDto(),
            printerRepository,
            printerTypeRepository,
            default
        );

        // A failed creation returns its error before anything is added or saved.
        if (newPrinterResult.IsFailure)
        {
            return Result.Failure<AddEntityResponse>(newPrinterResult.Error);
        }

        var newPrinter = newPrinterResult.Value;

        await database.Printers.AddAsync(newPrinter, cancellationToken);
        await database.SaveChangesAsync();

        // The id is read after saving, and the response converts implicitly into a successful
        // result.
        return new AddEntityResponse(newPrinter.Id);
    }
}
