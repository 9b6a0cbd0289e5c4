/*
 * Update input for a terminal; all fourteen members are nullable. It has the positional create
 * input's device and reader ids, but no display members.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateTerminalDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewHardwareId,
    uint? NewTimerInterval,
    Guid? NewPlaceId,
    Guid? NewPrinterId,
    Guid? NewThermalPrinterId,
    Guid? NewPoleDisplayId,
    Guid? NewWeighingMachineId,
    Guid? NewBarcodeReaderId,
    Guid? NewCardReaderId,
    string? NewNotes,
    bool? IsDeleted);
