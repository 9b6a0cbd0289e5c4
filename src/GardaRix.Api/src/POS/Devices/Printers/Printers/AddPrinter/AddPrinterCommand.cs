/*
 * Carries the request body for creating a printer and maps it onto the domain creation DTO.
 * FastEndpoints binds the request into it, and the command bus routes it to
 * AddPrinterCommandHandler.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.AddPrinter;

public record AddPrinterCommand
    : ICommand<Result<AddEntityResponse>>
{
    public Guid? UserId { get; set; }
    public Guid? TerminalId { get; set; }

    public string? Designation { get; set; }

    public Guid TypeId { get; set; }

    public string? NetworkName { get; set; }
    public string? ThermalEncoding { get; set; }
    public bool? ThermalPrintLogo { get; set; }
    public string? ThermalImageCompanyLogo { get; set; }
    public int? ThermalMaxCharsPerLineNormal { get; set; }
    public int? ThermalMaxCharsPerLineNormalBold { get; set; }
    public int? ThermalMaxCharsPerLineSmall { get; set; }
    public string? ThermalCutCommand { get; set; }
    public int? ThermalOpenDrawerValueM { get; set; }
    public int? ThermalOpenDrawerValueT1 { get; set; }
    public int? ThermalOpenDrawerValueT2 { get; set; }

    public bool? ShowInDialog { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Copies the fields by position into CreatePrinterDto, so their order must match its
    /// constructor. The ! marks only silence nullable warnings: a missing Designation still arrives
    /// as null, and an omitted TypeId arrives as Guid.Empty.
    /// </summary>
    public CreatePrinterDto ToDto()
        => new(
            TypeId!,
            Designation!,
            NetworkName,
            ThermalEncoding,
            ThermalPrintLogo,
            ThermalImageCompanyLogo,
            ThermalMaxCharsPerLineNormal,
            ThermalMaxCharsPerLineNormalBold,
            ThermalMaxCharsPerLineSmall,
            ThermalCutCommand,
            ThermalOpenDrawerValueM,
            ThermalOpenDrawerValueT1,
            ThermalOpenDrawerValueT2,
            ShowInDialog,
            Notes,
            IsDeleted
        );
}
