/*
 * Request for one VAT rate, with its Id bound from the route segment.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.VatRates.GetVatRateById;

public class GetVatRateByIdQuery : ICommand<VatRate>
{
    [FromRoute]
    public Guid Id { get; set; }
}
