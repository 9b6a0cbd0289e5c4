/*
 * Imports a batch of printers from DTOs. Each printer whose Id is not yet stored has its type
 * checked, is built into a Printer, gets a new code if its own clashes, and is collected. The
 * whole batch is then added and saved in one call.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.ImportPrinters;

public class ImportPrintersCommandHandler(
    IPrinterRepository repository,
    IPrinterTypeRepository typeRepository,
    GardaRixDbContext database
) : ICommandHandler<ImportPrintersCommand, Result>
{
    public async Task<Result> ExecuteAsync(ImportPrintersCommand command, CancellationToken cancellationToken = default)
    {
        List<Printer> ImportedPrinters = new(command.Printers.Count);

        foreach (ImportPrinterDto dto in command.Printers)
        {
            // A printer whose Id already exists is skipped without error, so importing the same
            // batch again adds only the new ones.
            if (await repository.ExistsAsync(dto.Id, cancellationToken)) continue;
            // An unknown type ends the whole import with a not-found result. Saving happens only
            // after the loop, so none of the batch is stored.
            if (!await typeRepository.ExistsAsync(dto.TypeId, cancellationToken)) return Result.EntityNotFound(nameof(dto.TypeId), dto.TypeId.ToString());

            Printer printerType = new()
            {
                Id = dto.Id,
                Order = dto.Order ?? await repository.GetNextOrderAsync(cancellationToken),
                Code = dto.Code,
                TypeId = dto.TypeId,
                Designation = dto.Designation,
                NetworkName = dto.NetworkName,
                ThermalEncoding = dto.ThermalEncoding,
                ThermalPrintLogo = dto.ThermalPrintLogo,
                ThermalImageCompanyLogo = dto.ThermalImageCompanyLogo,
                ThermalMaxCharsPerLineNormal = dto.ThermalMaxCharsPerLineNormal,
                ThermalMaxCharsPerLineNormalBold = dto.ThermalMaxCharsPerLineNormalBold,
                ThermalMaxCharsPerLineSmall = dto.ThermalMaxCharPerLineSmall,
                ThermalCutCommand = dto.ThermalCutCommand,
                ThermalOpenDrawerValueM = dto.ThermalOpenDrawerValueM,
                ThermalOpenDrawerValueT1 = dto.ThermalOpenDrawerValueT1,
                ThermalOpenDrawerValueT2 = dto.ThermalOpenDrawerValueT2,
                ShowInDialog = dto.showInDialog,
            };
            // The code is checked against stored printers and also against printers already
            // collected here, because this batch is not yet in the database. On a clash, the
            // replacement comes from the repository's next code together with the collected list.
            if (await repository.CodeExistsAsync(printerType.Code, cancellationToken) || ImportedPrinters.HoldsCode(printerType.Code))
                printerType.Code = ImportedPrinters.NextCode(await repository.GetNextCodeAsync(cancellationToken));

            ImportedPrinters.Add(printerType);
        }

        await database.Printers.AddRangeAsync(ImportedPrinters, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
