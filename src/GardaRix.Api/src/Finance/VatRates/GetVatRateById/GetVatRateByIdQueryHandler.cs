/*
 * Looks up one VAT rate by Id without tracking and returns it, or null when no row matches, which
 * the endpoint turns into 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatRates.GetVatRateById;

public class GetVatRateByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetVatRateByIdQuery, VatRate>
{
    public async Task<VatRate> ExecuteAsync(GetVatRateByIdQuery query, CancellationToken cancellationToken = default)
    {
        VatRate? VatRate = await database
            .VatRates
            .AsNoTracking()
            .Where(x => x.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return VatRate;
    }
}
