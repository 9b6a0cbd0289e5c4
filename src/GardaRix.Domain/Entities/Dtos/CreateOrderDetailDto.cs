namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// One line of a ticket. Price is the unit price before tax; Discount and Vat are percentages.
/// </summary>
public record CreateOrderDetailDto(
    Guid ArticleId,
    string Designation,
    decimal Quantity,
    string? Unit,
    decimal Price,
    decimal Discount,
    decimal Vat,
    Guid? VatExemptionReasonId);
