/*
 * An empty query command whose handler returns every stored payment method.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.PaymentMethods.GetAllPaymentMethods;

public class GetAllPaymentMethodsQuery : ICommand<IEnumerable<PaymentMethod>>;
