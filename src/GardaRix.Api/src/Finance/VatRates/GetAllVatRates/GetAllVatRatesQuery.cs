/*
 * Parameterless request that makes FastEndpoints run the get-all VAT rates handler.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.VatRates.GetAllVatRates;

public class GetAllVatRatesQuery : ICommand<IEnumerable<VatRate>>
{
}
