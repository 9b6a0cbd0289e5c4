/*
 * Checks two company endpoints against values the API seeds when it starts. The class fixture
 * starts one in-process API on a new temporary database, and one client is shared by both tests,
 * so EUR and PT come from the seed data and not from anything a test writes.
 */
using System.Net.Http.Json;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Company;

public sealed class CompanyTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task Company_currency_is_the_one_of_the_system_currency_parameter()
    {
        var currency = await _client.GetFromJsonAsync<CurrencyResponse>("company/currency");

        Assert.Equal("EUR", currency!.Acronym);
    }

    [Fact]
    public async Task Company_information_comes_from_the_preference_parameters()
    {
        var information = await _client.GetFromJsonAsync<CompanyInformationResponse>("company/info");

        Assert.Equal("PT", information!.CountryCode2);
        Assert.Equal("EUR", information.CurrencyCode);
    }

    /// <summary>
    /// Only the asserted properties are declared; extra JSON fields are ignored, and
    /// GetFromJsonAsync uses web defaults, so names match case-insensitively.
    /// </summary>
    private sealed record CurrencyResponse(string Acronym);

    private sealed record CompanyInformationResponse(string CountryCode2, string CurrencyCode);
}
