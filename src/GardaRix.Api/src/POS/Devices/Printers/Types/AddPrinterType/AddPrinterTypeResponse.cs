/*
 * Builds the reply to a printer type creation from the entity, keeping only its Id.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.AddPrinterType;

public record AddPrinterTypeResponse(Guid Id)
{
    public static AddPrinterTypeResponse FromEntity(PrinterType printerType) =>
        new(printerType.Id);
}
