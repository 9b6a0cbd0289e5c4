/*
 * Carries the route id for a single payment-condition lookup, bound via FromRoute.
 */
namespace GardaRix.Api.Features.Finance.PaymentConditions.GetPaymentConditionById;

using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using Domain.Entities;

public class GetPaymentConditionByIdQuery : ICommand<PaymentCondition>
{
    [FromRoute]
    public Guid Id { get; set; }
}
