/*
 * Request for changing one printer type. Id is bound from the route, and seven nullable fields are
 * handed to an UpdatePrinterTypeDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.UpdatePrinterType;

public class UpdatePrinterTypeCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewToken { get; set; }
    public bool? NewThermalPrinter { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Positional, so the order must match the UpdatePrinterTypeDto constructor.
    /// </summary>
    public UpdatePrinterTypeDto GetUpdatePrinterTypeDto() =>
        new(NewOrder, NewCode, NewDesignation, NewToken, NewThermalPrinter, NewNotes, IsDeleted);
}
