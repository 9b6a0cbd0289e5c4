/*
 * A query for one payment method; Id is bound from the route's id segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.PaymentMethods.GetPaymentMethodById;

public class GetPaymentMethodByIdQuery : ICommand<PaymentMethod>
{
	[FromRoute]
	public Guid Id { get; set; } = Guid.Empty;
}
