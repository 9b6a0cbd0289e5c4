namespace GardaRix.Domain.Enums;

/// <summary>
/// The state of a table at the point of sale.
/// </summary>
public enum TableStatus
{
    Free = 0,
    Open = 1,
    Reserved = 2
}
