/*
 * Parameterless marker command that routes to the handler returning all payment conditions.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.PaymentConditions.GetAllPaymentConditions;

using FastEndpoints;
using Domain.Entities.Dtos;

public class GetAllPaymentConditionsQuery : ICommand<IEnumerable<PaymentCondition>>
{
}
