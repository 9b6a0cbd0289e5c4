using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A line of a document: the article, its quantity and price, and the totals computed when the
/// document is issued.
/// </summary>
public class DocumentDetail : Entity
{
    /// <summary>The terminal it was created on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>The terminal it was last updated on.</summary>
    public Guid UpdatedWhere { get; set; }

    public Guid DocumentId { get; set; }
    public Document Document { get; set; } = null!;

    public Guid ArticleId { get; set; }
    public Article Article { get; set; } = null!;

    public uint Order { get; set; }
    public string Code { get; set; } = string.Empty;
    public string Designation { get; set; } = string.Empty;

    public decimal Quantity { get; set; }
    public string? Unit { get; set; }

    /// <summary>
    /// Unit price without tax and before discounts.
    /// </summary>
    public decimal Price { get; set; }
    public Enums.PriceType PriceType { get; set; }

    public DocumentDetailTax Tax { get; set; } = new();
    public string? VatExemptionReason { get; set; }
    public string? VatExemptionCode { get; set; }

    /// <summary>
    /// Discount of the line, in percent.
    /// </summary>
    public decimal Discount { get; set; }

    public decimal TotalNet { get; set; }
    public decimal TotalDiscount { get; set; }
    public decimal TotalTax { get; set; }
    public decimal TotalFinal { get; set; }

    public string? Notes { get; set; }
}
