/*
 * Carries a batch of work session periods to import, each giving type and status as plain
 * integers, a start date, and an optional end date and parent period.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.ImportWorkSessionsPeriods;

public record ImportWorkSessionPeriodsCommand : ICommand<Result>
{
    public List<ImportWorkSessionPeriodDto> WorkSessionPeriods { get; set; }
}

public record ImportWorkSessionPeriodDto : ImportEntityDto
{
    public int Type { get; set; }
    public int Status { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime? EndDate { get; set; } = null;
    public Guid? ParentId { get; set; } = null;

}
