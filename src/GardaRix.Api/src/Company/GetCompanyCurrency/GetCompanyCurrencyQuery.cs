/*
 * Resolves the company currency in two lookups. The SYSTEM_CURRENCY preference parameter supplies
 * an acronym, and the Currency whose Acronym matches it is returned.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;



namespace GardaRix.Api.Features.Company.GetCompanyCurrency;

public class GetCompanyCurrencyQuery : ICommand<Currency>
{
}

public class GetCompanyCurrencyQueryHandler : ICommandHandler<GetCompanyCurrencyQuery, Currency>
{
    private readonly GardaRixDbContext _database;

    public GetCompanyCurrencyQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Currency> ExecuteAsync(GetCompanyCurrencyQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking is used because the parameter is only read here and never changed.
        PreferenceParameter? currency = await _database.PreferenceParameters
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.Token == "SYSTEM_CURRENCY", cancellationToken);

        // The acronym is matched exactly against Currency.Acronym. The ! only suppresses the
        // compiler's nullable warning and does not change the value returned.
        return (await _database.Currencies.FirstOrDefaultAsync(c => c.Acronym == currency.Value))!;

    }
}
