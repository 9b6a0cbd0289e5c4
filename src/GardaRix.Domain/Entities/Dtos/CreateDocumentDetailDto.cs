/*
 * One document line: article and quantity, optional VAT rate or exemption, price and discount.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateDocumentDetailDto(
    Guid ArticleId,
    decimal Quantity,
    Guid? VatRateId,
    Guid? VatExemptionId,
    decimal? UnitPrice,
    decimal Discount,
    int? PriceType,
    string? Notes);
