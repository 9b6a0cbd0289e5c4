/*
 * One ShipTo or ShipFrom address of a stock movement. Every field is nullable, and only
 * DeliveryDate is a DateTime rather than text.
 */
namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// ShipTo or ShipFrom of a stock movement.
/// </summary>
public class SaftShipAddress
{
    public string? DeliveryID { get; set; }
    public DateTime? DeliveryDate { get; set; }
    public string? WarehouseID { get; set; }
    public string? LocationID { get; set; }
    public string? AddressDetail { get; set; }
    public string? City { get; set; }
    public string? PostalCode { get; set; }
    public string? Region { get; set; }
    public string? Country { get; set; }
}
