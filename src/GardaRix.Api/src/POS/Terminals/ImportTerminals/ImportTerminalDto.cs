using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.Terminals.ImportTerminals;

/// <summary>
/// Data Transfer Object for importing a Terminal from a CSV file with relational data.
/// </summary>
public record ImportTerminalDto : ImportEntityDto
{
    /// <summary>
    /// The unique identifier for the associated Place, if applicable.
    /// </summary>
    public Guid? PlaceId { get; set; }

    /// <summary>
    /// The unique identifier for the associated Printer, if applicable.
    /// </summary>
    public Guid? PrinterId { get; set; }

    /// <summary>
    /// The unique identifier for the associated Thermal Printer, if applicable.
    /// </summary>
    public Guid? ThermalPrinterId { get; set; }

    /// <summary>
    /// The unique identifier for the associated BarCode Reader, if applicable.
    /// </summary>
    public Guid? BarCodeReaderId { get; set; }

    /// <summary>
    /// The unique identifier for the associated Card Reader, if applicable.
    /// </summary>
    public Guid? CardReaderId { get; set; }

    /// <summary>
    /// The unique identifier for the associated Pole Display, if applicable.
    /// </summary>
    public Guid? PoleDisplayId { get; set; }

    /// <summary>
    /// The unique identifier for the associated Weighing Machine, if applicable.
    /// </summary>
    public Guid? WeighingMachineId { get; set; }

    /// <summary>
    /// The hardware identifier of the terminal device.
    /// </summary>
    public string? HardwareId { get; set; }

    /// <summary>
    /// The interval in seconds between terminal synchronization/check-ins.
    /// </summary>
    public decimal? TimerInterval { get; set; }

    /// <summary>
    /// Converts this DTO to a CreateTerminalDto with resolved database IDs.
    /// </summary>
    /// <returns>A CreateTerminalDto ready for insertion.</returns>
    public CreateTerminalDto ToCreateTerminalDto()
    {
        return new CreateTerminalDto(
            Designation,
            HardwareId!,
            (uint)TimerInterval
                .GetValueOrDefault(),
            PlaceId,
            PrinterId,
            ThermalPrinterId,
            PoleDisplayId,
            WeighingMachineId,
            BarCodeReaderId,
            CardReaderId,
            Notes
        );
    }
}
