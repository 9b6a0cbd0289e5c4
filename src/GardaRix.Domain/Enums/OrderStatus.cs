namespace GardaRix.Domain.Enums;

/// <summary>
/// The state of an order: open while items are added to its table, paid once settled.
/// </summary>
public enum OrderStatus
{
    Open = 0,
    Paid = 1
}
