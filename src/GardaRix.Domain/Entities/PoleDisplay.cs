/*
 * Creates and updates the settings of a customer pole display. Create copies the connection, code
 * table, line width, standby timer and standby texts from the dto and returns the display only
 * when NumberAsync succeeds. Update first runs the shared UpdateCommonAsync and returns its
 * failure unchanged. Only then does it merge the display's own fields, each one keeping its stored
 * value when the dto field is null.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The customer display of a terminal.
/// </summary>
public class PoleDisplay : MasterDataEntity
{
    public string? VendorId { get; set; }

    public string? ProductId { get; set; }

    public string? EndPoint { get; set; }

    public string? CodeTable { get; set; }

    public string? COMPort { get; set; }

    public uint CharactersPerLine { get; set; }

    public uint GoToStandByInSeconds { get; set; }

    public string? StandByLine1 { get; set; }

    public string? StandByLine2 { get; set; }

    public static async Task<Result<PoleDisplay>> CreateAsync(
        IPoleDisplayRepository repository,
        CreatePoleDisplayDto dto,
        CancellationToken cancellationToken = default)
    {
        // The dto's values are copied as given. CharactersPerLine and GoToStandByInSeconds are
        // unsigned, so they can be zero but never negative.
        var poleDisplay = new PoleDisplay
        {
            Designation = dto.Designation,
            VendorId = dto.VendorId,
            ProductId = dto.ProductId,
            COMPort = dto.COMPort,
            EndPoint = dto.EndPoint,
            CodeTable = dto.CodeTable,
            CharactersPerLine = dto.CharactersPerLine,
            GoToStandByInSeconds = dto.GoToStandByInSeconds,
            StandByLine1 = dto.StandByLine1,
            StandByLine2 = dto.StandByLine2,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await poleDisplay.NumberAsync(repository, cancellationToken);
        // If numbering fails, the error is returned and the display that was built is not.
        return numbered.IsFailure ? Result.Failure<PoleDisplay>(numbered.Error) : poleDisplay;
    }

    /// <summary>
    /// No cancellation token is taken, so the common update runs with its default.
    /// </summary>
    public async Task<Result> UpdateAsync(UpdatePoleDisplayDto dto, IPoleDisplayRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // These fields are merged only after the common update succeeds. For example, a dto with
        // only NewCharactersPerLine = 20 leaves every other display field as it was and sets the
        // width to 20, while a null field can never clear a stored value.
        VendorId = dto.NewVendorId ?? VendorId;
        ProductId = dto.NewProductId ?? ProductId;
        COMPort = dto.NewCOMPort ?? COMPort;
        EndPoint = dto.NewEndPoint ?? EndPoint;
        CodeTable = dto.NewCodeTable ?? CodeTable;
        CharactersPerLine = dto.NewCharactersPerLine ?? CharactersPerLine;
        GoToStandByInSeconds = dto.NewGoToStandByInSeconds ?? GoToStandByInSeconds;
        StandByLine1 = dto.NewStandByLine1 ?? StandByLine1;
        StandByLine2 = dto.NewStandByLine2 ?? StandByLine2;
        return Result.Success();
    }
}
