/*
 * Creates and updates terminals and their links to a place and up to six devices. Both paths first
 * check the referenced ids through TerminalReferences, then the uniqueness of the hardware id,
 * then the shared numbering or update. Only after all of these pass do they set the terminal's own
 * fields, and any failure returns at once. The same repository serves the hardware id query and
 * the master-data steps.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A point-of-sale station, known by the hardware id it registered with, and the devices it uses.
/// </summary>
public class Terminal : MasterDataEntity
{
    /// <summary>
    /// Null is allowed, and the uniqueness checks below skip it.
    /// </summary>
    public string? HardwareId { get; set; }

    /// <summary>Seconds between the terminal's check-ins.</summary>
    public uint TimerInterval { get; set; }

    public Guid? PlaceId { get; set; }

    public Place? Place { get; set; }

    public Guid? PrinterId { get; set; }

    public Printer? Printer { get; set; }

    public Guid? ThermalPrinterId { get; set; }

    public Printer? ThermalPrinter { get; set; }

    public Guid? BarcodeReaderId { get; set; }

    public InputReader? BarcodeReader { get; set; }

    public Guid? CardReaderId { get; set; }

    public InputReader? CardReader { get; set; }

    public Guid? PoleDisplayId { get; set; }

    public PoleDisplay? PoleDisplay { get; set; }

    public Guid? WeighingMachineId { get; set; }

    public WeighingMachine? WeighingMachine { get; set; }

    public static async Task<Result<Terminal>> CreateAsync(
        CreateTerminalDto dto,
        ITerminalRepository repository,
        TerminalReferences references,
        CancellationToken cancellationToken = default)
    {
        // A missing device or place fails here, before the hardware id is queried or a number is
        // taken.
        Result referencesExist = await references.CheckAsync(dto.PlaceId, dto.PrinterId, dto.ThermalPrinterId,
            dto.PoleDisplayId, dto.WeighingMachineId, dto.BarcodeReaderId, dto.CardReaderId, cancellationToken);
        if (referencesExist.IsFailure)
        {
            return Result.Failure<Terminal>(referencesExist.Error);
        }

        var terminal = new Terminal
        {
            Designation = dto.Designation,
            HardwareId = dto.HardwareId,
            TimerInterval = dto.TimerInterval,
            PlaceId = dto.PlaceId,
            PrinterId = dto.PrinterId,
            ThermalPrinterId = dto.ThermalPrinterId,
            PoleDisplayId = dto.PoleDisplayId,
            WeighingMachineId = dto.WeighingMachineId,
            BarcodeReaderId = dto.BarcodeReaderId,
            CardReaderId = dto.CardReaderId,
            Notes = dto.Notes,
            IsDeleted = false
        };

        // Passing null as the excluded id checks against all terminals; the update passes its own
        // Id, so a terminal that keeps its hardware id does not clash with itself.
        if (dto.HardwareId is not null && await repository.HardwareIdExistsAsync(dto.HardwareId, null, cancellationToken))
        {
            return Result.Failure<Terminal>(terminal.InUse(nameof(HardwareId), dto.HardwareId));
        }

        // On a numbering failure the built terminal is dropped and only its error is returned.
        Result numbered = await terminal.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<Terminal>(numbered.Error) : terminal;
    }

    public async Task<Result> UpdateAsync(UpdateTerminalDto dto, ITerminalRepository repository, TerminalReferences references)
    {
        // The check skips null ids in the update dto, matching the assignments below, which keep
        // the current link for them.
        Result referencesExist = await references.CheckAsync(dto.NewPlaceId, dto.NewPrinterId, dto.NewThermalPrinterId,
            dto.NewPoleDisplayId, dto.NewWeighingMachineId, dto.NewBarcodeReaderId, dto.NewCardReaderId);
        if (referencesExist.IsFailure)
        {
            return referencesExist;
        }

        if (dto.NewHardwareId is not null && await repository.HardwareIdExistsAsync(dto.NewHardwareId, Id))
        {
            return InUse(nameof(HardwareId), dto.NewHardwareId);
        }

        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // Each null in the dto keeps the current value, so this update can move a terminal to
        // another device but cannot unlink one.
        HardwareId = dto.NewHardwareId ?? HardwareId;
        TimerInterval = dto.NewTimerInterval ?? TimerInterval;
        PlaceId = dto.NewPlaceId ?? PlaceId;
        PrinterId = dto.NewPrinterId ?? PrinterId;
        ThermalPrinterId = dto.NewThermalPrinterId ?? ThermalPrinterId;
        PoleDisplayId = dto.NewPoleDisplayId ?? PoleDisplayId;
        WeighingMachineId = dto.NewWeighingMachineId ?? WeighingMachineId;
        BarcodeReaderId = dto.NewBarcodeReaderId ?? BarcodeReaderId;
        CardReaderId = dto.NewCardReaderId ?? CardReaderId;
        return Result.Success();
    }
}
