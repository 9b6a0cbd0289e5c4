/*
 * New printer type: designation, token, thermal flag, notes and deleted flag.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePrinterTypeDto(string Designation, string Token, bool ThermalPrinter, string? Notes, bool? IsDeleted);
