/*
 * Request for changing one terminal. Id is bound from the route, and fourteen nullable fields are
 * copied by GetUpdateTerminalDto into an UpdateTerminalDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Terminals.UpdateTerminal;

public class UpdateTerminalCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewHardwareId { get; set; }
    public uint? NewTimerInterval { get; set; }
    /// <summary>
    /// The place and each device are referenced by nullable Guids.
    /// </summary>
    public Guid? NewPlaceId { get; set; }
    public Guid? NewPrinterId { get; set; }
    public Guid? NewThermalPrinterId { get; set; }
    public Guid? NewPoleDisplayId { get; set; }
    public Guid? NewWeighingMachineId { get; set; }
    public Guid? NewBarcodeReaderId { get; set; }
    public Guid? NewCardReaderId { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Fourteen values by position. The seven Guid links share a type, so swapping two would still
    /// compile and must be checked against the UpdateTerminalDto constructor.
    /// </summary>
    public UpdateTerminalDto GetUpdateTerminalDto() =>
        new(NewOrder, NewCode, NewDesignation, NewHardwareId, NewTimerInterval, NewPlaceId, NewPrinterId, NewThermalPrinterId,
            NewPoleDisplayId, NewWeighingMachineId, NewBarcodeReaderId, NewCardReaderId, NewNotes, IsDeleted);
}
