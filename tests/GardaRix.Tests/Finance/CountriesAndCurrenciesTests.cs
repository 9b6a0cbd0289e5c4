/*
 * Drives the country and currency endpoints of one API through its HTTP client. Each test adds,
 * reads by id, by code and by search, updates, deletes or bulk imports rows, and checks the status
 * codes and the JSON it reads back. Each test makes rows with its own names, acronyms and fresh
 * ids, because one fixture serves every test in the class.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Finance;

public sealed class CountriesAndCurrenciesTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    /// <summary>
    /// xUnit builds the class anew for each test but passes the same ApiFactory, so each test gets
    /// its own client on the same API.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_country_is_added_found_updated_and_deleted()
    {
        Guid id = await _client.AddAsync("countries", new { Designation = "Atlantida", Code2 = "XA", Code3 = "XAT", FiscalNumberRegex = "^[0-9]+$" });

        JsonElement country = await _client.GetJsonAsync($"countries/{id}");
        // The code is not sent on creation, so it is read from the stored row and then used as a
        // second key; the lookup by code must lead back to the same id.
        string code = country.GetProperty("code").GetString()!;
        Assert.Equal(id, (await _client.GetJsonAsync($"countries/{code}")).GetProperty("id").GetGuid());
        // A prefix of the designation is enough for the search route to return the row.
        Assert.Contains("Atlantida", (await _client.GetJsonAsync("countries/search/Atlant")).Designations());

        // The update body carries only the field to change, named with a New prefix; the read
        // after it checks the change shows up as capital.
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"countries/{id}", new { NewCapital = "Poseidonia" }));
        Assert.Equal("Poseidonia", (await _client.GetJsonAsync($"countries/{id}")).GetProperty("capital").GetString());

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"countries/{id}"));
        // After deletion the same id must answer 404.
        Assert.Equal(HttpStatusCode.NotFound, await _client.GetStatusAsync($"countries/{id}"));
    }

    [Fact]
    public async Task Importing_countries_adds_the_new_ones_and_skips_the_known_ones()
    {
        Guid id = Guid.NewGuid();
        // The import mixes the seeded Portugal, under its seeded id, with a new country, so one
        // call covers both the skip path and the add path.
        HttpStatusCode status = await _client.PostStatusAsync("countries/import", new
        {
            Countries = new object[]
            {
                new { Id = FinanceHttp.PortugalId, Order = 1680u, Code = "1680", Designation = "Portugal", Code2 = "PT", Code3 = "PRT" },
                new { Id = id, Order = 9990u, Code = "9990", Designation = "Lemuria", Code2 = "XL", Code3 = "XLM" }
            }
        });

        Assert.Equal(HttpStatusCode.OK, status);
        // The imported row keeps the code given in the import, 9990.
        Assert.Equal("9990", (await _client.GetJsonAsync($"countries/{id}")).GetProperty("code").GetString());
        // Exactly one Portugal in the full list shows that the known row was not added a second
        // time.
        Assert.Single((await _client.GetJsonAsync("countries")).Designations(), d => d == "Portugal");
    }

    [Fact]
    public async Task A_currency_is_added_listed_updated_and_deleted()
    {
        Guid id = await _client.AddAsync("currencies", new { Designation = "Sestercio", Acronym = "XSE", Symbol = "S", ExchangeRate = 2.5m });

        Assert.Contains("Sestercio", (await _client.GetJsonAsync("currencies")).Designations());
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"currencies/{id}", new { NewExchangeRate = 3m }));
        // GetDecimal reads the stored rate back, and it must equal exactly the 3 sent in the
        // update.
        Assert.Equal(3m, (await _client.GetJsonAsync($"currencies/{id}")).GetProperty("exchangeRate").GetDecimal());

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"currencies/{id}"));
    }

    [Fact]
    public async Task A_currency_whose_designation_is_in_use_is_not_added()
    {
        // Euro is expected among the seeded currencies, so adding it again under that designation
        // is refused with 409 Conflict.
        HttpResponseMessage response = await _client.PostAsJsonAsync("currencies", new { Designation = "Euro", Acronym = "EUR", ExchangeRate = 1m });

        Assert.Equal(HttpStatusCode.Conflict, response.StatusCode);
    }

    [Fact]
    public async Task Importing_currencies_keeps_their_id_and_code()
    {
        Guid id = Guid.NewGuid();
        HttpStatusCode status = await _client.PostStatusAsync("currencies/import", new
        {
            Currencies = new[] { new { Id = id, Order = 900u, Code = "900", Designation = "Dobrao", Acronym = "XDB", ExchangeRate = 1m } }
        });

        Assert.Equal(HttpStatusCode.OK, status);
        // The code 900 comes back as it was sent, and the row is found under the id chosen by the
        // test.
        Assert.Equal("900", (await _client.GetJsonAsync($"currencies/{id}")).GetProperty("code").GetString());
    }

    [Fact]
    public async Task Updating_an_unknown_currency_is_not_found()
    {
        // A fresh random id matches no row, so the update is expected to answer 404 rather than
        // create one.
        Assert.Equal(HttpStatusCode.NotFound, await _client.PutStatusAsync($"currencies/{Guid.NewGuid()}", new { NewSymbol = "?" }));
    }
}
