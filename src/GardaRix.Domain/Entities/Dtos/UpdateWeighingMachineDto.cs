/*
 * Update input for a weighing machine; all ten members are nullable, with baud rate and data bits
 * unsigned.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdateWeighingMachineDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewPortName,
    uint? NewBaudRate,
    string? NewParity,
    string? NewStopBits,
    uint? NewDataBits,
    string? NewNotes,
    bool? IsDeleted);
