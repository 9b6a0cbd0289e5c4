/*
 * Builds and edits printer types on top of the shared master-data members: creation fills the
 * fields from the dto and then numbers the entity, and update runs the shared update first,
 * touching Token and ThermalPrinter only when it succeeds.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A kind of printer. Token is its fixed upper-case key ("THERMAL_PRINTER_WINDOWS").
/// </summary>
public class PrinterType : MasterDataEntity
{
    public string Token { get; set; } = string.Empty;

    public bool ThermalPrinter { get; set; }

    public static async Task<Result<PrinterType>> CreateAsync(
        CreatePrinterTypeDto dto,
        IPrinterTypeRepository repository,
        CancellationToken cancellationToken = default)
    {
        var printerType = new PrinterType
        {
            Designation = dto.Designation,
            Token = dto.Token,
            ThermalPrinter = dto.ThermalPrinter,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // A failed numbering discards the new object and passes its error on, so callers never
        // receive an unnumbered printer type.
        Result numbered = await printerType.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<PrinterType>(numbered.Error) : printerType;
    }

    public async Task<Result> UpdateAsync(UpdatePrinterTypeDto dto, IPrinterTypeRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // A null in the dto keeps the current value, so this update can set Token but not clear
        // it.
        Token = dto.NewToken ?? Token;
        ThermalPrinter = dto.NewThermalPrinter ?? ThermalPrinter;
        return Result.Success();
    }
}
