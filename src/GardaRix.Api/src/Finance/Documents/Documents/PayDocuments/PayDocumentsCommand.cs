/*
 * Holds a pay-documents request: the payment method, currency, amounts, exchange rate and the IDs
 * of the documents to settle.
 */
using FastEndpoints;

using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Documents.Documents.PayDocuments;

public record PayDocumentsCommand : ICommand<Result<Guid>>
{
    public Guid PaymentMethodId { get; set; }
    public Guid CurrencyId { get; set; }
    public decimal Amount { get; set; }
    public decimal CurrencyAmount { get; set; }
    public decimal ExchangeRate { get; set; }

    public IEnumerable<Guid> Documents { get; set; } = default!;

    /// <summary>
    /// Builds the receipt data by position and puts the handler-computed tax total right after
    /// Amount, so the argument order must match the CreateReceiptDto constructor.
    /// </summary>
    public Domain.Entities.Dtos.CreateReceiptDto GetCreatePaymentDto(decimal taxPayable)
    {
        return new
        (
            PaymentMethodId,
            CurrencyId,
            Amount,
            taxPayable,
            CurrencyAmount,
            ExchangeRate
        );
    }
}
