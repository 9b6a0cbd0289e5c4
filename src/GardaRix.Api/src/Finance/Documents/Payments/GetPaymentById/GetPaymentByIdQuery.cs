/*
 * Request object for fetching a payment; Id is bound from the route's GUID segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Documents.Payments.GetPaymentById;

public class GetPaymentByIdQuery : ICommand<Payment>
{
    [FromRoute] public Guid Id { get; set; }
}
