/*
 * Carries the printer rows to import as a command yielding a success-or-failure Result.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.ImportPrinters;

public record ImportPrintersCommand : ICommand<Result>
{
    public List<ImportPrinterDto> Printers { get; set; }
}
