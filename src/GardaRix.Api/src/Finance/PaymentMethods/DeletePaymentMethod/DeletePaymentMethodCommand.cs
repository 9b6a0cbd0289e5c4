/*
 * Gives payment-method deletion its own type over the shared DeleteEntityCommand.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.PaymentMethods.DeletePaymentMethod;

public record DeletePaymentMethodCommand : DeleteEntityCommand;
