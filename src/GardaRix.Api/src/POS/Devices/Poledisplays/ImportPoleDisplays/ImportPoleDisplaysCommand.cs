/*
 * Carries a bulk import request for pole displays. The command holds a list of rows, and each row
 * adds device connection, code table and stand-by text fields to the shared import row. Each row
 * can be turned into a creation payload.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.ImportPoleDisplays;

public record ImportPoleDisplayDto : ImportEntityDto
{
    public string VendorId { get; set; } = null!;
    public string ProductId { get; set; } = null!;
    public string EndPoint { get; set; } = null!;
    public string CodeTable { get; set; } = null!;
    public string COMPort { get; set; } = null!;
    public uint CharactersPerLine { get; set; }
    public uint GoToStandByInSeconds { get; set; }
    public string StandByLine1 { get; set; } = null!;
    public string StandByLine2 { get; set; } = null!;

    /// <summary>
    /// Designation, Notes and IsDeleted come from the base import row. Id, Order and Code, which
    /// the validator checks, are not passed into the creation payload.
    /// </summary>
    public CreatePoleDisplayDto ToCreatePoleDisplay()
    {
        return new CreatePoleDisplayDto(
            Designation: Designation,
            VendorId: VendorId,
            ProductId: ProductId,
            COMPort: COMPort,
            EndPoint: EndPoint,
            CodeTable: CodeTable,
            CharactersPerLine: CharactersPerLine,
            GoToStandByInSeconds: GoToStandByInSeconds,
            StandByLine1: StandByLine1,
            StandByLine2: StandByLine2,
            Notes: Notes,
            IsDeleted: IsDeleted);
    }
}

public record ImportPoleDisplaysCommand : ICommand<Result>
{
    /// <summary>
    /// The null-forgiving default leaves a missing list null, so the validator's NotEmpty rule must
    /// reject it.
    /// </summary>
    public List<ImportPoleDisplayDto> PoleDisplays { get; set; } = null!;
}
