/*
 * Whether a business day or terminal session is open or closed.
 */
namespace GardaRix.Domain.Enums;

public enum WorkSessionPeriodStatus
{
    Open = 0,
    Closed = 1
}
