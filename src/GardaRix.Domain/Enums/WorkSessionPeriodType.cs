namespace GardaRix.Domain.Enums;

/// <summary>
/// A work-session period is either the business day or a terminal's session within it.
/// </summary>
public enum WorkSessionPeriodType
{
    Day = 0,
    Session = 1
}
