/*
 * Request to open a day period, carrying only optional notes.
 */
namespace GardaRix.Api.Features.POS.WorkSessions.Periods.OpenDay;
public record OpenWorkSessionPeriodDayCommand
: ICommand<Result<Guid>>
{
    public string? Notes { get; init; }
}
