namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// A StockMovement of the MovementOfGoods section.
/// </summary>
public class SaftMovementOfGood : SaftDocument
{
    /// <summary>
    /// The document this movement came from, if any.
    /// </summary>
    public Guid? InvoiceId { get; set; }

    public SaftShipAddress ShipTo { get; set; }
    public SaftShipAddress ShipFrom { get; set; }
    public DateTime? MovementEndTime { get; set; }
    public DateTime? MovementStartTime { get; set; }
}
