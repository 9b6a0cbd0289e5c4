namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// The MovementOfGoods section.
/// </summary>
public class SaftMovementOfGoods
{
    public List<SaftMovementOfGood> Movements { get; set; } = [];

    /// <summary>
    /// The lines of all movements.
    /// </summary>
    public int NumberOfMovementLines => Movements.Sum(m => m.Lines.Count);

    /// <summary>
    /// The quantities of the lines of the movements that are not cancelled ("A").
    /// </summary>
    public decimal TotalQuantityIssued => Movements.Where(m => m.Status.Status != "A")
                                                   .Sum(m => m.Lines.Sum(l => l.Quantity));
}
