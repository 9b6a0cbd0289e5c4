namespace GardaRix.Domain.Enums;

/// <summary>
/// The kind of a cash-drawer movement. Opening, ClosingAmount and Closing record the amount counted in
/// the drawer; the others change the amount it holds (signed: money out is negative).
/// </summary>
public enum WorkSessionMovementType
{
    Opening = 0,
    DifferenceIn = 1,
    DifferenceOut = 2,
    CashDrawerIn = 3,
    CashDrawerOut = 4,
    ClosingAmount = 5,
    ClosingAdjust = 6,
    ClosingDecrease = 7,
    Closing = 8
}
