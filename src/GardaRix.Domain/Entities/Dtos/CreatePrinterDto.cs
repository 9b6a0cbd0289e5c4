/*
 * New printer of a required type. The nullable Thermal members hold thermal settings: encoding,
 * logo, characters per line for each text style, cut command and drawer values.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreatePrinterDto(
    Guid TypeId,
    string Designation,
    string? NetworkName,
    string? ThermalEncoding,
    bool? ThermalPrintLogo,
    string? ThermalImageCompanyLogo,
    int? ThermalMaxCharsPerLineNormal,
    int? ThermalMaxCharsPerLineNormalBold,
    int? ThermalMaxCharsPerLineSmall,
    string? ThermalCutCommand,
    int? ThermalOpenDrawerValueM,
    int? ThermalOpenDrawerValueT1,
    int? ThermalOpenDrawerValueT2,
    bool? ShowInDialog,
    string? Notes,
    bool? IsDeleted);
