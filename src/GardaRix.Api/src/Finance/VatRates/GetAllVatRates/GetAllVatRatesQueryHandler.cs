/*
 * Reads every VAT rate from the database in one query and returns them as a list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatRates.GetAllVatRates;

public class GetAllVatRatesQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllVatRatesQuery, IEnumerable<VatRate>>
{
    public async Task<IEnumerable<VatRate>> ExecuteAsync(GetAllVatRatesQuery query, CancellationToken cancellationToken = default)
    {
        List<VatRate> VatRates = await database
            .VatRates
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return VatRates;
    }
}
