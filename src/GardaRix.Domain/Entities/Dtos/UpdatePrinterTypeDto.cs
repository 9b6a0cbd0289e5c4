/*
 * Update input for a printer type; all seven members are nullable.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdatePrinterTypeDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewToken,
    bool? NewThermalPrinter,
    string? NewNotes,
    bool? IsDeleted);
