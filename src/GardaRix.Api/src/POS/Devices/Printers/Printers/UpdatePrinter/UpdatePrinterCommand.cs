/*
 * Request for changing one printer. Id is bound from the route, and eighteen nullable fields cover
 * the type link, network name and thermal settings. GetUpdatePrinterDto copies them into an
 * UpdatePrinterDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.UpdatePrinter;

public class UpdatePrinterCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    /// <summary>
    /// The printer type is referenced by its Guid, not by name.
    /// </summary>
    public Guid? NewTypeId { get; set; }
    public string? NewNetworkName { get; set; }
    public string? NewThermalEncoding { get; set; }
    public bool? NewThermalPrintLogo { get; set; }
    public string? NewThermalImageCompanyLogo { get; set; }
    /// <summary>
    /// The thermal line widths and drawer values are signed ints, unlike the unsigned NewOrder.
    /// </summary>
    public int? NewThermalMaxCharsPerLineNormal { get; set; }
    public int? NewThermalMaxCharsPerLineNormalBold { get; set; }
    public int? NewThermalMaxCharsPerLineSmall { get; set; }
    public string? NewThermalCutCommand { get; set; }
    public int? NewThermalOpenDrawerValueM { get; set; }
    public int? NewThermalOpenDrawerValueT1 { get; set; }
    public int? NewThermalOpenDrawerValueT2 { get; set; }
    public bool? NewShowInDialog { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Eighteen values passed by position; the drawer values M, T1 and T2 and the three line widths
    /// must keep the same order as the UpdatePrinterDto constructor, since swapping two of the same
    /// type would still compile.
    /// </summary>
    public UpdatePrinterDto GetUpdatePrinterDto() =>
        new(NewOrder, NewCode, NewDesignation, NewTypeId, NewNetworkName, NewThermalEncoding, NewThermalPrintLogo,
            NewThermalImageCompanyLogo, NewThermalMaxCharsPerLineNormal, NewThermalMaxCharsPerLineNormalBold,
            NewThermalMaxCharsPerLineSmall, NewThermalCutCommand, NewThermalOpenDrawerValueM, NewThermalOpenDrawerValueT1,
            NewThermalOpenDrawerValueT2, NewShowInDialog, NewNotes, IsDeleted);
}
