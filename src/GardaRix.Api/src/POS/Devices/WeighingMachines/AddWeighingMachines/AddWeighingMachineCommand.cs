/*
 * Request body for adding a weighing machine, holding its serial-port settings; ToDto turns it
 * into the CreateWeighingMachineDto the domain factory takes.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using FastEndpoints;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.AddWeighingMachines;

public record AddWeighingMachineCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; } = string.Empty;
    public string PortName { get; set; } = string.Empty;
    /// <summary>
    /// Numbers default to 0 and strings to empty, so omitted fields reach the DTO with these values
    /// rather than null.
    /// </summary>
    public uint BaudRate { get; set; } = 0;
    public string Parity { get; set; } = string.Empty;
    public string StopBits { get; set; } = string.Empty;
    public uint DataBits { get; set; } = 0;
    public string? Notes { get; set; } = string.Empty;
    public bool? IsDeleted { get; set; } = false;

    
    /// <summary>
    /// Arguments follow the DTO constructor's positional order, so swapping same-typed values such
    /// as PortName and Parity would still compile.
    /// </summary>
    public CreateWeighingMachineDto ToDto()
    {
        return new CreateWeighingMachineDto(
            Designation, PortName, BaudRate, Parity, StopBits, DataBits, Notes, IsDeleted
        );
    }
}
