/*
 * Request for changing one input reader. Id is bound from the route, and six nullable fields go to
 * an UpdateInputReaderDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.UpdateInputReader;

public class UpdateInputReaderCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewReaderSizes { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Values go by position and must follow the UpdateInputReaderDto constructor's order.
    /// </summary>
    public UpdateInputReaderDto GetUpdateInputReaderDto() =>
        new(NewOrder, NewCode, NewDesignation, NewReaderSizes, NewNotes, IsDeleted);
}
