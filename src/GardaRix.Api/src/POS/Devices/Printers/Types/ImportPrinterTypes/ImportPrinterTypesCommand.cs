/*
 * Carries printer types to import, starting empty; its handler returns a plain Result.
 */
using GardaRix.Domain.Results;
using FastEndpoints;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.ImportPrinterTypes;

public record ImportPrinterTypesCommand : ICommand<Result>
{
    public List<ImportPrinterTypeDto> PrinterTypes { get; set; } = [];
}
