/*
 * Request for changing one pole display. Id is bound from the route, and fourteen nullable fields
 * are packed by GetUpdatePoleDisplayDto into an UpdatePoleDisplayDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.UpdatePoleDisplay;

public class UpdatePoleDisplayCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewVendorId { get; set; }
    public string? NewProductId { get; set; }
    public string? NewCOMPort { get; set; }
    public string? NewEndPoint { get; set; }
    public string? NewCodeTable { get; set; }
    /// <summary>
    /// NewCharactersPerLine and NewGoToStandByInSeconds are unsigned, so a negative number cannot
    /// be bound to them.
    /// </summary>
    public uint? NewCharactersPerLine { get; set; }
    public uint? NewGoToStandByInSeconds { get; set; }
    public string? NewStandByLine1 { get; set; }
    public string? NewStandByLine2 { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// All fourteen values are passed by position. A field added or moved here must be matched in
    /// the UpdatePoleDisplayDto constructor.
    /// </summary>
    public UpdatePoleDisplayDto GetUpdatePoleDisplayDto() =>
        new(NewOrder, NewCode, NewDesignation, NewVendorId, NewProductId, NewCOMPort, NewEndPoint, NewCodeTable,
            NewCharactersPerLine, NewGoToStandByInSeconds, NewStandByLine1, NewStandByLine2, NewNotes, IsDeleted);
}
