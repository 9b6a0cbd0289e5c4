namespace GardaRix.Application.Features.Reports.SalesByPaymentCondition;

/// <summary>
/// One sales document with its payment condition; TotalQuantity adds the quantities of its lines.
/// </summary>
public class Sale
{
    public string? PaymentCondition { get; set; }
    public string? PaymentConditionCode { get; set; }
    public DateTime MovementStartTime { get; set; }
    public string? DocumentNumber { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal FinalTotal { get; set; }
    public List<SaleItem> Items { get; set; } = [];
    public decimal TotalQuantity => Items?.Sum(i => i.Quantity) ?? 0;
}
