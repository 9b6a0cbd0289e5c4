/*
 * Imports a batch of terminals by building each new one through the Terminal factory and saving
 * the whole batch in one call. Entries whose Id already exists in the repository are skipped. The
 * rest are created, overwritten with the incoming values and collected in a list, and only after
 * the loop are they added to the context and saved. A factory failure on any entry ends the import
 * with that error before anything is added.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Terminals.ImportTerminals;

/// <summary>
/// Handles the import of new terminal from an external source.
/// </summary>
public class ImportTerminalsCommandHandler(
    ITerminalRepository repository,
    IPlaceRepository placeRepository,
    IPrinterRepository printerRepository,
    IInputReaderRepository inputReaderRepository,
    IPoleDisplayRepository poleDisplayRepository,
    IWeighingMachineRepository weighingMachineRepository,
    GardaRixDbContext database) : ICommandHandler<ImportTerminalsCommand, Result>
{
    /// <summary>
    /// Groups the place and device repositories into the single references object that
    /// Terminal.CreateAsync takes.
    /// </summary>
    private readonly TerminalReferences _terminalReferences = new(
        printerRepository,
        poleDisplayRepository,
        weighingMachineRepository,
        placeRepository,
        inputReaderRepository);

    public async Task<Result> ExecuteAsync(ImportTerminalsCommand command, CancellationToken cancellationToken = default)
    {
        // The capacity is sized for the case where no entry already exists.
        List<Terminal> ImportedTerminals = new(command.Terminals.Count);

        foreach (var dto in command.Terminals)
        {
            bool exists = await repository.ExistsAsync(dto.Id, cancellationToken);
            if (!exists)
            {
                // Using Factory Method to create a new terminal and load custom dto into it
                var result = await Terminal.CreateAsync(dto.ToCreateTerminalDto(), repository, _terminalReferences, cancellationToken);
                if (result.IsFailure)
                {
                    return Result.Failure(result.Error);
                }

                var terminal = result.Value;
                terminal.Id = dto.Id;
                // A null Order keeps the value the factory assigned, while an Order of 3 replaces
                // it with 3.
                terminal.Order = dto.Order ?? terminal.Order;
                terminal.Code = dto.Code;
                terminal.Designation = dto.Designation;
                terminal.PlaceId = dto.PlaceId;
                terminal.ThermalPrinterId = dto.ThermalPrinterId;
                terminal.BarcodeReaderId = dto.BarCodeReaderId;
                terminal.CardReaderId = dto.CardReaderId;

                terminal.PoleDisplayId = dto.PoleDisplayId;
                terminal.WeighingMachineId = dto.WeighingMachineId;
                terminal.HardwareId = dto.HardwareId;
                // A missing interval becomes 0 before the cast to uint.
                terminal.TimerInterval = (uint)dto.TimerInterval.GetValueOrDefault();
                ImportedTerminals.Add(terminal);
            }
        }


        // If every entry already existed, the list is empty, and the handler still saves and
        // returns success.
        await database.Terminals.AddRangeAsync(ImportedTerminals, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
