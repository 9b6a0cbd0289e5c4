/*
 * Holds one imported weighing-machine row, serial-port settings plus the shared import fields, and
 * turns it into the create DTO used to build the entity.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.ImportWeighingMachines;

public sealed record ImportWeighingMachineDto : ImportEntityDto
{
    public string PortName { get; set; }
    public uint BaudRate { get; set; }
    public string Parity { get; set; }
    public string StopBits { get; set; }
    public uint DataBits { get; set; }

    /// <summary>
    /// Designation, Notes and IsDeleted come from the base import record. The serial settings are
    /// passed through as they are, so Parity and StopBits reach the create DTO as strings with no
    /// parsing here.
    /// </summary>
    public CreateWeighingMachineDto ToCreateWeighingMachineDto()
    {
        return new CreateWeighingMachineDto(
            Designation: Designation,
            PortName: PortName,
            BaudRate: BaudRate,
            Parity: Parity,
            StopBits: StopBits,
            DataBits: DataBits,
            Notes: Notes,
            IsDeleted: IsDeleted
            );
    }
}
