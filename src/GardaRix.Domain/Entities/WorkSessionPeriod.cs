using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Enums;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A business day, or a terminal's session within the open day (ParentId). A session belongs to the
/// terminal it was opened on (CreatedWhere).
/// </summary>
public class WorkSessionPeriod : Entity
{
    public WorkSessionPeriodType Type { get; set; }

    public WorkSessionPeriodStatus Status { get; set; }

    public string Designation { get; set; } = string.Empty;

    public DateTime StartDate { get; set; } = DateTime.Now;

    public DateTime? EndDate { get; set; }

    public Guid? ParentId { get; set; }

    public string? Notes { get; set; }

    public Guid CreatedWhere { get; set; }

    public Guid UpdatedWhere { get; set; }
}
