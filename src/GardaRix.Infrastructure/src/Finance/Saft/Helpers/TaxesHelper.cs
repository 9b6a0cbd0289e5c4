using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;
public class TaxesHelper : ITaxesHelper
{
    private readonly GardaRixDbContext _database;

    public TaxesHelper(
        GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<SaftTax>> GetTaxesAsync(
        CancellationToken ct)
    {
        // The company's country, for the rates that have no region of their own. If the
        // preference row is missing this is null, and the null-forgiving operator below does not
        // stop it reaching CountryRegion.
        var countryCode2 = await _database
            .PreferenceParameters
            .Where(p => p.Token == "COMPANY_COUNTRY_CODE2")
            .Select(p => p.Value)
            .FirstOrDefaultAsync(ct);

        // No filter is applied, so every VAT rate in the table is exported.
        return await _database.VatRates
            .Select(t => new SaftTax
            {
                Type = t.TaxType,
                Code = t.TaxCode,
                Description = t.Description,
                Percentage = t.Value,
                CountryRegion = t.CountryRegion ?? countryCode2!
            })
            .ToListAsync(ct);
    }
}
