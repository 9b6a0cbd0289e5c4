namespace GardaRix.Application.Features.Reports.SalesByCommission;

/// <summary>
/// One sold document line with the user who sold it and that user's commission (%).
/// </summary>
public class Sale
{
    public DateTime Date { get; set; }
    public Guid UserId { get; set; }
    public string? User { get; set; }
    public string? UserCode { get; set; }
    public decimal UserCommission { get; set; }
    public string? ArticleCode { get; set; }
    public string? Article { get; set; }
    public decimal Price { get; set; }
    public decimal Quantity { get; set; }
    public decimal Discount { get; set; }
    public decimal NetTotal { get; set; }
}
