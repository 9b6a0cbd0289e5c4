/*
 * Builds the company header data for a SAF-T export from the key/value preference settings.
 * GetCompanyInformationsAsync reads every preference row once, picks each company field by its
 * token, and returns them in a new SaftCompanyInformations. The fiscal number and currency are
 * required; every other field comes back null when its token is missing. The helper holds no state
 * besides the injected database context.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class CompanyInformationsHelper : ICompanyInformationsHelper
{
    private readonly GardaRixDbContext _database;

    public CompanyInformationsHelper(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<SaftCompanyInformations> GetCompanyInformationsAsync(CancellationToken ct)
    {

        // All tokens are loaded in one untracked query, so each lookup below runs in memory and
        // costs no further round trip.
        var preferenceParameters = await _database.PreferenceParameters
                .AsNoTracking()
                .Select(x => new { x.Token, x.Value })
                .ToListAsync(ct);

        // FirstOrDefault gives null when the token is absent. If a token appears more than once,
        // the first row returned wins, and the query sets no order.
        var companyName = preferenceParameters.Where(x => x.Token == "COMPANY_NAME").Select(x => x.Value).FirstOrDefault();
        var companyBusinessName = preferenceParameters.Where(x => x.Token == "COMPANY_BUSSINESS_NAME").Select(x => x.Value).FirstOrDefault();
        var companyAddress = preferenceParameters.Where(x => x.Token == "COMPANY_ADDRESS").Select(x => x.Value).FirstOrDefault();
        var companyCity = preferenceParameters.Where(x => x.Token == "COMPANY_CITY").Select(x => x.Value).FirstOrDefault();
        var companyCountryCode2 = preferenceParameters.Where(x => x.Token == "COMPANY_COUNTRY_CODE2").Select(x => x.Value).FirstOrDefault();
        var companyTelephone = preferenceParameters.Where(x => x.Token == "COMPANY_TELEPHONE").Select(x => x.Value).FirstOrDefault();
        var companyEmail = preferenceParameters.Where(x => x.Token == "COMPANY_EMAIL").Select(x => x.Value).FirstOrDefault();
        var companyWebsite = preferenceParameters.Where(x => x.Token == "COMPANY_WEBSITE").Select(x => x.Value).FirstOrDefault();
        // First throws InvalidOperationException when no COMPANY_FISCALNUMBER row exists, so the
        // whole call fails instead of returning a partial result.
        var companyFiscalNumber = preferenceParameters.Where(x => x.Token == "COMPANY_FISCALNUMBER").Select(x => x.Value).First();
        var companyTaxEntity = preferenceParameters.Where(x => x.Token == "COMPANY_TAX_ENTITY").Select(x => x.Value).FirstOrDefault();
        var companyFax = preferenceParameters.Where(x => x.Token == "COMPANY_FAX").Select(x => x.Value).FirstOrDefault();
        // SYSTEM_CURRENCY is required in the same way: a missing row makes First throw.
        var systemCurrency = preferenceParameters.Where(x => x.Token == "SYSTEM_CURRENCY").Select(x => x.Value).First();
        var companyPostalCode = preferenceParameters.Where(x => x.Token == "COMPANY_POSTALCODE").Select(x => x.Value).FirstOrDefault();

        return new SaftCompanyInformations()
        {
            Name = companyName,
            BusinessName = companyBusinessName,
            Address = companyAddress,
            City = companyCity,
            CountryCode2 = companyCountryCode2,
            Phone = companyTelephone,
            Email = companyEmail,
            Website = companyWebsite,
            FiscalNumber = companyFiscalNumber,
            TaxEntity = companyTaxEntity,
            Fax = companyFax,
            CurrencyCode = systemCurrency,
            PostalCode = companyPostalCode,
        };
    }
}
