using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A line of a ticket. Price is the unit price before tax; Discount and Vat are percentages, and the
/// totals follow from them, so they stay right when the quantity changes.
/// </summary>
public class OrderDetail : Entity
{
    public Guid TicketId { get; set; }

    public Guid ArticleId { get; set; }

    public Article? Article { get; set; }

    public string Designation { get; set; } = string.Empty;

    public decimal Quantity { get; set; }

    public string? Unit { get; set; }

    public decimal Price { get; set; }

    public decimal Discount { get; set; }

    public decimal Vat { get; set; }

    public Guid? VatExemptionReasonId { get; set; }

    public string? Notes { get; set; }

    public Guid CreatedWhere { get; set; }

    public Guid UpdatedWhere { get; set; }

    public decimal TotalGross => Quantity * Price;

    public decimal TotalDiscount => TotalGross * Discount / 100;

    public decimal TotalNet => TotalGross - TotalDiscount;

    public decimal TotalTax => TotalNet * Vat / 100;

    public decimal TotalFinal => TotalNet + TotalTax;
}
