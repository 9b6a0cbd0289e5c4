/*
 * A receipt payment: method, currency, amounts and an exchange rate.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateReceiptDto(
    Guid PaymentMethodId,
    Guid CurrencyId,
    decimal Amount,
    decimal TaxPayable,
    decimal CurrencyAmount,
    decimal ExchangeRate);
