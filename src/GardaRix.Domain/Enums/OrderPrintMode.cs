namespace GardaRix.Domain.Enums;

/// <summary>
/// How the orders of a place are printed.
/// </summary>
public enum OrderPrintMode
{
    Ticket = 0,
    Order = 1
}
