/*
 * Delete request for a payment condition, reusing the shared DeleteEntityCommand shape.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.PaymentConditions.DeletePaymentCondition;

public record DeletePaymentConditionCommand : DeleteEntityCommand;
