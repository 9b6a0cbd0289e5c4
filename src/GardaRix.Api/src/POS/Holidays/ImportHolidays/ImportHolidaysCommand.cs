/*
 * Import request body: holidays to add; its handler returns a Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Holidays.ImportHolidays;

public record ImportHolidaysCommand : ICommand<Result>
{
    public List<ImportHolidayDto> Holidays { get; set; }
}
