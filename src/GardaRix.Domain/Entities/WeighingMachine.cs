/*
 * Creates and updates a weighing machine's serial-port settings on top of the shared master-data
 * fields. CreateAsync builds the entity from a DTO, then numbers it through the repository and
 * returns the numbering failure instead of the entity when that step fails.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A scale on a serial port. Parity and StopBits are kept as their names ("None", "One").
/// </summary>
public class WeighingMachine : MasterDataEntity
{
    public string? PortName { get; set; }

    public uint BaudRate { get; set; }

    public string? Parity { get; set; }

    public string? StopBits { get; set; }

    public uint DataBits { get; set; }

    public static async Task<Result<WeighingMachine>> CreateAsync(
        IWeighingMachineRepository repository,
        CreateWeighingMachineDto dto,
        CancellationToken cancellationToken = default)
    {
        // IsDeleted falls back to false when the DTO leaves it null.
        var weighingMachine = new WeighingMachine
        {
            Designation = dto.Designation,
            PortName = dto.PortName,
            BaudRate = dto.BaudRate,
            Parity = dto.Parity,
            StopBits = dto.StopBits,
            DataBits = dto.DataBits,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await weighingMachine.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<WeighingMachine>(numbered.Error) : weighingMachine;
    }

    public async Task<Result> UpdateAsync(UpdateWeighingMachineDto dto, IWeighingMachineRepository repository)
    {
        // The common fields are validated and applied first; a failure returns here, before any
        // port setting is changed.
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // A null DTO value keeps the current setting, so an update changes only the settings it
        // sends, e.g. a NewBaudRate of 9600 with every other port value null changes just the baud
        // rate.
        PortName = dto.NewPortName ?? PortName;
        BaudRate = dto.NewBaudRate ?? BaudRate;
        Parity = dto.NewParity ?? Parity;
        StopBits = dto.NewStopBits ?? StopBits;
        DataBits = dto.NewDataBits ?? DataBits;
        return Result.Success();
    }
}
