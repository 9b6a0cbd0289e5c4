using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.ImportPrinterTypes;

/// <summary>
/// This DTO is not a perfect translation of CreatePrinterTypeDto, but designed for importation
/// </summary>
public sealed record ImportPrinterTypeDto : ImportEntityDto
{
    public string Token { get; set; } = string.Empty;
    public bool ThermalPrinter { get; set; } = false;

    /// <summary>
    /// Designation, Notes and IsDeleted come from ImportEntityDto. The argument order must match
    /// the CreatePrinterTypeDto constructor.
    /// </summary>
    public CreatePrinterTypeDto ToCreatePrinterTypeDto()
    {
        return new CreatePrinterTypeDto(
            Designation, Token, ThermalPrinter, Notes, IsDeleted
        );
    }
}
