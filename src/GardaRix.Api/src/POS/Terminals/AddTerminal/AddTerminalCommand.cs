/*
 * Request for adding a terminal, returning an AddEntityResponse. ToDto passes its eleven values,
 * in order, to CreateTerminalDto.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Terminals.AddTerminal;

public record AddTerminalCommand : ICommand<Result<AddEntityResponse>>
{
    /// <summary>
    /// Designation and HardwareId start as empty strings, so an omitted value reaches the DTO as ""
    /// rather than null.
    /// </summary>
    public string Designation { get; set; } = string.Empty;
    public string HardwareId { get; set; } = string.Empty;
    /// <summary>
    /// TimerInterval is 0 when the request leaves it out.
    /// </summary>
    public uint TimerInterval { get; set; }
    public Guid? PlaceId { get; set; }
    public Guid? PrinterId { get; set; }
    public Guid? ThermalPrinterId { get; set; }
    public Guid? PoleDisplayId { get; set; }
    public Guid? WeighingMachineId { get; set; }
    public Guid? BarcodeReaderId { get; set; }
    public Guid? CardReaderId { get; set; }
    public string? Notes { get; set; }

    /// <summary>
    /// Positional, in the CreateTerminalDto constructor's order.
    /// </summary>
    public CreateTerminalDto ToDto() =>
        new(Designation, HardwareId, TimerInterval, PlaceId, PrinterId, ThermalPrinterId, PoleDisplayId, WeighingMachineId,
            BarcodeReaderId, CardReaderId, Notes);
}
