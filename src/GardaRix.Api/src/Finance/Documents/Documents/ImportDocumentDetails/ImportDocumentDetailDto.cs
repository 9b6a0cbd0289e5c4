/*
 * Describes one imported document line on top of whatever ImportEntityDto supplies: the article
 * and document it belongs to, quantity, unit and price, tax and VAT exemption data, discount, and
 * totals supplied with the line.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentDetails;

public sealed record ImportDocumentDetailDto : ImportEntityDto
{
    public Guid ArticleId { get; set; }
    public Guid DocumentId { get; set; }
    public decimal Quantity { get; set; } = 0;
    public string? Unit { get; set; }
    public decimal Price { get; set; } = 0;
    /// <summary>
    /// Unlike the amounts, Tax has no initializer, so it stays at its type's default unless the
    /// caller sets it.
    /// </summary>
    public DocumentDetailTax Tax { get; set; }
    public string? VatExemptionReason { get; set; }
    public string? VatExemptionCode { get; set; }
    public decimal Discount { get; set; } = 0;
    public decimal TotalNet { get; set; } = 0;
    public decimal TotalDiscount { get; set; } = 0;
    public decimal TotalTax { get; set; } = 0;
    public decimal TotalFinal { get; set; } = 0;
    public int PriceType { get; set; }
}
