/*
 * Holds one printer row of an import payload. It has the shared import fields from ImportEntityDto
 * plus the printer type, network name, thermal-printer settings and the dialog flag, and it
 * converts itself into a CreatePrinterDto.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.ImportPrinters;

public sealed record ImportPrinterDto : ImportEntityDto
{
    public Guid TypeId { get; set; }
    public string? NetworkName { get; set; }
    public string? ThermalEncoding { get; set; }
    public bool ThermalPrintLogo { get; set; }
    public string? ThermalImageCompanyLogo { get; set; }
    public int? ThermalMaxCharsPerLineNormal { get; set; }
    public int? ThermalMaxCharsPerLineNormalBold { get; set; }
    public int? ThermalMaxCharPerLineSmall { get; set; }
    public string? ThermalCutCommand { get; set; }
    public int? ThermalOpenDrawerValueM { get; set; }
    public int? ThermalOpenDrawerValueT1 { get; set; }
    public int? ThermalOpenDrawerValueT2 { get; set; }
    public bool showInDialog { get; set; }

    /// <summary>
    /// The arguments are positional, so their order must match CreatePrinterDto's constructor.
    /// Designation, Notes and IsDeleted come from the base record, while Id, Code and Order are not
    /// passed on.
    /// </summary>
    public CreatePrinterDto ToCreatePrinterDto() => new
    (
        TypeId,
        Designation,
        NetworkName,
        ThermalEncoding,
        ThermalPrintLogo,
        ThermalImageCompanyLogo,
        ThermalMaxCharsPerLineNormal,
        ThermalMaxCharsPerLineNormalBold,
        ThermalMaxCharPerLineSmall,
        ThermalCutCommand,
        ThermalOpenDrawerValueM,
        ThermalOpenDrawerValueT1,
        ThermalOpenDrawerValueT2,
        showInDialog,
        Notes,
        IsDeleted
    );
}
