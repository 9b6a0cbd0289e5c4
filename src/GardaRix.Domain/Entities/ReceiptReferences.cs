/*
 * Wraps the currency and payment method repositories a receipt needs; PaymentMethodExistsAsync
 * forwards to the payment method repository's ExistsAsync.
 */
using GardaRix.Domain.Repositories;

namespace GardaRix.Domain.Entities;

public class ReceiptReferences(ICurrencyRepository currencyRepository, IPaymentMethodRepository paymentMethodRepository)
{
    public ICurrencyRepository CurrencyRepository { get; } = currencyRepository;
    public IPaymentMethodRepository PaymentMethodRepository { get; } = paymentMethodRepository;

    public Task<bool> PaymentMethodExistsAsync(Guid id, CancellationToken ct = default) => PaymentMethodRepository.ExistsAsync(id, ct);
}
