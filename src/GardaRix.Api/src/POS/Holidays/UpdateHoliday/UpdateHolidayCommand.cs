/*
 * Request for changing one holiday. Id is bound from the route, and ten nullable fields are packed
 * by GetUpdateHolidayDto into an UpdateHolidayDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Holidays.UpdateHoliday;

public class UpdateHolidayCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }

    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewDescription { get; set; }
    /// <summary>
    /// Day, month and year arrive as separate numbers, so a pair such as day 31 with month 2 still
    /// binds.
    /// </summary>
    public uint? NewDay { get; set; }
    public uint? NewMonth { get; set; }
    public uint? NewYear { get; set; }
    public bool? NewFixed { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Positional, so the order must follow the UpdateHolidayDto constructor.
    /// </summary>
    public UpdateHolidayDto GetUpdateHolidayDto() =>
        new(NewOrder, NewCode, NewDesignation, NewDescription, NewDay, NewMonth, NewYear, NewFixed, NewNotes, IsDeleted);
}
