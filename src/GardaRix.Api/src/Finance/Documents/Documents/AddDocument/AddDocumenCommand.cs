/*
 * Input records for adding a document: line items with an article, a quantity and optional VAT and
 * price fields, and payments given by method and amount.
 */
namespace GardaRix.Api.Features.Finance.Documents.Documents.AddDocument;

public record DocumentDetail
{
    public Guid ArticleId { get; set; }
    public decimal Quantity { get; set; }
    public Guid? VatRateId { get; set; }
    public Guid? VatExemptionId { get; set; }
    public decimal? UnitPrice { get; set; }
    /// <summary>
    /// Stays zero unless the caller supplies a discount.
    /// </summary>
    public decimal Discount { get; set; } = 0;
    public int? PriceType { get; set; }

    public string? Notes { get; set; }
}

public record DocumentPaymentMethod
{
    public Guid PaymentMethodId { get; set; }
    public decimal Amount { get; set; }
}
