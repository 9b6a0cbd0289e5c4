/*
 * Request for changing one weighing machine. Id is bound from the route, and ten nullable fields,
 * including the serial port settings, go to an UpdateWeighingMachineDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.UpdateWeighingMachine;

public class UpdateWeighingMachineCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewPortName { get; set; }
    /// <summary>
    /// NewBaudRate and NewDataBits are numbers, while NewParity and NewStopBits arrive as text.
    /// </summary>
    public uint? NewBaudRate { get; set; }
    public string? NewParity { get; set; }
    public string? NewStopBits { get; set; }
    public uint? NewDataBits { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Ten values by position, in the UpdateWeighingMachineDto constructor's order.
    /// </summary>
    public UpdateWeighingMachineDto GetUpdateWeighingMachineDto() =>
        new(NewOrder, NewCode, NewDesignation, NewPortName, NewBaudRate, NewParity, NewStopBits, NewDataBits, NewNotes, IsDeleted);
}
