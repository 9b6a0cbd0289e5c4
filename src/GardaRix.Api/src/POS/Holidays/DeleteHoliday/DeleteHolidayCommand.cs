/*
 * Request for deleting a holiday, carrying only what DeleteEntityCommand defines.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.Holidays.DeleteHoliday;

public record DeleteHolidayCommand : DeleteEntityCommand;
