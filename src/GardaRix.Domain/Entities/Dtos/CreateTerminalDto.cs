/*
 * Input for a new terminal, which has two constructors. The positional one sets the device and
 * reader ids, the timer and the notes. The second one, for first registration, also sets the
 * display members and version code, and passes zero and nulls for the rest.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateTerminalDto(
    string Designation,
    string HardwareId,
    uint TimerInterval,
    Guid? PlaceId,
    Guid? PrinterId,
    Guid? ThermalPrinterId,
    Guid? PoleDisplayId,
    Guid? WeighingMachineId,
    Guid? BarcodeReaderId,
    Guid? CardReaderId,
    string? Notes)
{
    /// <summary>
    /// The form a terminal registering itself for the first time fills: no readers, no timer, and the
    /// display options it starts with.
    /// </summary>
    public CreateTerminalDto(
        string Designation,
        string HardwareId,
        int DualMonitor,
        bool? NotFreezeMainMonitor,
        Guid? ConsumerFinalDefaultId,
        Guid? PlaceId,
        Guid? PrinterId,
        Guid? ThermalPrinterId,
        Guid? PoleDisplayId,
        Guid? WeighingMachineId,
        string? VersionCode)
        : this(Designation, HardwareId, 0, PlaceId, PrinterId, ThermalPrinterId, PoleDisplayId, WeighingMachineId, null, null, null)
    {
        // The this. prefix is needed because the parameters share the property names; without it,
        // each line would assign a parameter to itself.
        this.DualMonitor = DualMonitor;
        this.NotFreezeMainMonitor = NotFreezeMainMonitor;
        this.ConsumerFinalDefaultId = ConsumerFinalDefaultId;
        this.VersionCode = VersionCode;
    }

    public int DualMonitor { get; init; }

    public bool? NotFreezeMainMonitor { get; init; }

    public Guid? ConsumerFinalDefaultId { get; init; }

    public string? VersionCode { get; init; }
}
