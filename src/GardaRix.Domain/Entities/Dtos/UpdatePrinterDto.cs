/*
 * Update input for a printer; all eighteen members are nullable. It carries the create input's
 * thermal and dialog settings plus order and code, and NewTypeId names a printer type.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record UpdatePrinterDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    Guid? NewTypeId,
    string? NewNetworkName,
    string? NewThermalEncoding,
    bool? NewThermalPrintLogo,
    string? NewThermalImageCompanyLogo,
    int? NewThermalMaxCharsPerLineNormal,
    int? NewThermalMaxCharsPerLineNormalBold,
    int? NewThermalMaxCharsPerLineSmall,
    string? NewThermalCutCommand,
    int? NewThermalOpenDrawerValueM,
    int? NewThermalOpenDrawerValueT1,
    int? NewThermalOpenDrawerValueT2,
    bool? NewShowInDialog,
    string? NewNotes,
    bool? IsDeleted);
