using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Tables.UpdateTable;

/// <summary>
/// Request for changing one table. Id is bound from the route, and eight nullable fields, including
/// place and discount, go to an UpdateTableDto.
/// </summary>
public class UpdateTableCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public Guid? NewPlaceId { get; set; }
    public string? NewButtonImage { get; set; }
    public decimal? NewDiscount { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Passed by position, so the order must follow the UpdateTableDto constructor.
    /// </summary>
    public UpdateTableDto GetUpdateTableDto() =>
        new(NewOrder, NewCode, NewDesignation, NewPlaceId, NewButtonImage, NewDiscount, NewNotes, IsDeleted);
}
