/*
 * Creates and updates printers, including their thermal printer settings. Both paths first check
 * that the referenced printer type exists through IPrinterTypeRepository. Create then copies the
 * dto and returns the printer only if NumberAsync on the printer repository succeeds. Update
 * checks a new type id before it runs the shared UpdateCommonAsync, and it merges the printer's
 * own fields only after that call succeeds. Null dto fields keep the stored values.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class Printer : MasterDataEntity
{
    public Guid TypeId { get; set; }

    public PrinterType? Type { get; set; }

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

    public static async Task<Result<Printer>> CreateAsync(
        CreatePrinterDto dto,
        IPrinterRepository printerRepository,
        IPrinterTypeRepository printerTypeRepository,
        CancellationToken cancellationToken = default)
    {
        // The type is checked before anything is built, so a missing printer type fails without a
        // NumberAsync call.
        if (!await printerTypeRepository.ExistsAsync(dto.TypeId, cancellationToken))
        {
            return Result.Failure<Printer>(Error.GetEntityNotFoundError(nameof(PrinterType), dto.TypeId.ToString()));
        }

        // The thermal fields are nullable and copied as given, so a printer can be created with
        // any of them left null.
        var printer = new Printer
        {
            TypeId = dto.TypeId,
            Designation = dto.Designation,
            NetworkName = dto.NetworkName,
            ThermalEncoding = dto.ThermalEncoding,
            ThermalPrintLogo = dto.ThermalPrintLogo,
            ThermalImageCompanyLogo = dto.ThermalImageCompanyLogo,
            ThermalMaxCharsPerLineNormal = dto.ThermalMaxCharsPerLineNormal,
            ThermalMaxCharsPerLineNormalBold = dto.ThermalMaxCharsPerLineNormalBold,
            ThermalMaxCharsPerLineSmall = dto.ThermalMaxCharsPerLineSmall,
            ThermalCutCommand = dto.ThermalCutCommand,
            ThermalOpenDrawerValueM = dto.ThermalOpenDrawerValueM,
            ThermalOpenDrawerValueT1 = dto.ThermalOpenDrawerValueT1,
            ThermalOpenDrawerValueT2 = dto.ThermalOpenDrawerValueT2,
            ShowInDialog = dto.ShowInDialog,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await printer.NumberAsync(printerRepository, cancellationToken);
        // A numbering failure returns only its error, and the built printer is discarded.
        return numbered.IsFailure ? Result.Failure<Printer>(numbered.Error) : printer;
    }

    public async Task<Result> UpdateAsync(
        UpdatePrinterDto updatePrinterDto,
        IPrinterRepository printerRepository,
        IPrinterTypeRepository printerTypeRepository)
    {
        // The parameter is only aliased; dto and updatePrinterDto refer to the same object.
        UpdatePrinterDto dto = updatePrinterDto;
        // The new type is checked only when the dto gives one, and it is checked before the common
        // update, so an unknown type stops the method before any shared field is touched. This
        // lookup passes no cancellation token.
        if (dto.NewTypeId is Guid typeId && !await printerTypeRepository.ExistsAsync(typeId))
        {
            // The Error converts to a failed Result, as the method's return type requires.
            return Error.GetEntityNotFoundError(nameof(PrinterType), typeId.ToString());
        }

        // Only the printer repository goes to the common update; the type repository is used only
        // for the check above.
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, printerRepository);
        if (result.IsFailure)
        {
            return result;
        }

        // TypeId changes only to an id that passed the existence check above. A null NewTypeId
        // keeps the current type.
        TypeId = dto.NewTypeId ?? TypeId;
        // Each remaining field is replaced only when the dto gives a value. For example,
        // NewShowInDialog = false sets ShowInDialog to false, while null leaves it as it was, so
        // this update cannot clear a nullable field back to null.
        NetworkName = dto.NewNetworkName ?? NetworkName;
        ThermalEncoding = dto.NewThermalEncoding ?? ThermalEncoding;
        ThermalPrintLogo = dto.NewThermalPrintLogo ?? ThermalPrintLogo;
        ThermalImageCompanyLogo = dto.NewThermalImageCompanyLogo ?? ThermalImageCompanyLogo;
        ThermalMaxCharsPerLineNormal = dto.NewThermalMaxCharsPerLineNormal ?? ThermalMaxCharsPerLineNormal;
        ThermalMaxCharsPerLineNormalBold = dto.NewThermalMaxCharsPerLineNormalBold ?? ThermalMaxCharsPerLineNormalBold;
        ThermalMaxCharsPerLineSmall = dto.NewThermalMaxCharsPerLineSmall ?? ThermalMaxCharsPerLineSmall;
        ThermalCutCommand = dto.NewThermalCutCommand ?? ThermalCutCommand;
        ThermalOpenDrawerValueM = dto.NewThermalOpenDrawerValueM ?? ThermalOpenDrawerValueM;
        ThermalOpenDrawerValueT1 = dto.NewThermalOpenDrawerValueT1 ?? ThermalOpenDrawerValueT1;
        ThermalOpenDrawerValueT2 = dto.NewThermalOpenDrawerValueT2 ?? ThermalOpenDrawerValueT2;
        ShowInDialog = dto.NewShowInDialog ?? ShowInDialog;
        return Result.Success();
    }
}
