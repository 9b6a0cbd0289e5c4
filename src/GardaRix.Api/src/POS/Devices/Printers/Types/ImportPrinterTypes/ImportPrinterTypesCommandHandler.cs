using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.ImportPrinterTypes;

public class ImportPrinterTypesCommandHandler : ICommandHandler<ImportPrinterTypesCommand, Result>
{
    private readonly IPrinterTypeRepository _repository;
    private readonly GardaRixDbContext      _database;

    public ImportPrinterTypesCommandHandler(IPrinterTypeRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database   = database;
    }

    public async Task<Result> ExecuteAsync(ImportPrinterTypesCommand command, CancellationToken cancellationToken = default)
    {
        var ImportedPrinterTypes = new List<PrinterType>(command.PrinterTypes.Count);

        foreach (var dto in command.PrinterTypes)
        {
            if (await _repository.ExistsAsync(dto.Id, cancellationToken))
                continue;

            var printerType = new PrinterType
            {
                Id             = dto.Id,
                Order          = dto.Order ?? await _repository.GetNextOrderAsync(cancellationToken),
                Code           = dto.Code,
                Designation    = dto.Designation,
                Token          = dto.Token,
                ThermalPrinter = dto.ThermalPrinter
            };

            if (await _repository.CodeExistsAsync(printerType.Code, cancellationToken) || ImportedPrinterTypes.HoldsCode(printerType.Code))
                printerType.Code = ImportedPrinterTypes.NextCode(await _repository.GetNextCodeAsync(cancellationToken));

            ImportedPrinterTypes.Add(printerType);
        }

        await _database.PrinterTypes.AddRangeAsync(ImportedPrinterTypes, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
