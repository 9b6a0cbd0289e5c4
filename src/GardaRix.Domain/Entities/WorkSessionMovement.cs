using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Enums;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A movement of a session's cash drawer; money out is negative.
/// </summary>
public class WorkSessionMovement : Entity
{
    public Guid PeriodId { get; set; }

    public WorkSessionMovementType Type { get; set; }

    public decimal Amount { get; set; }

    public Guid? DocumentId { get; set; }

    public Guid? PaymentId { get; set; }

    public string? Notes { get; set; }

    public Guid CreatedWhere { get; set; }

    public Guid UpdatedWhere { get; set; }
}
