/*
 * Integration tests that drive the finance HTTP API to add or import fiscal years, document series
 * and document types, read them back by id or from lists, and check the status codes for series
 * creation, renaming and deletion. The class fixture shares one ApiFactory across all tests in the
 * class, so years, series and types created by one test stay visible to the others.
 */
using System.Net;
using System.Text.Json;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Finance;

/// <summary>
/// One ApiFactory instance serves every test here; xUnit builds a new class instance per test, so
/// each test gets its own client on that shared factory.
/// </summary>
public sealed class FiscalYearsAndDocumentSetupTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_fiscal_year_is_added_with_its_default_series()
    {
        // AddAsync returns the id of the new year, which the series and read calls below address.
        Guid id = await _client.AddAsync("fiscalyears", new { Designation = "Ano 2030", Year = 2030, Acronym = "2030" });
        // An empty Options value asks the year's series endpoint for its default series; only the
        // OK status is checked here.
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync($"fiscalyears/{id}/series", new { Options = "" }));

        Assert.Equal(2030, (await _client.GetJsonAsync($"fiscalyears/{id}")).GetProperty("year").GetInt32());
        // The current year is the one in use, though it was added after another.
        int year = DateTime.Now.Year;
        await _client.AddAsync("fiscalyears", new { Designation = $"Ano {year}", Year = year, Acronym = $"{year}" });
        // The trailing slash is part of the route used for the current-year lookup.
        Assert.Equal(year, (await _client.GetJsonAsync("fiscalyears/current/")).GetProperty("year").GetInt32());
        // The 2030 year stays in the list after the current year is added.
        Assert.Contains("Ano 2030", (await _client.GetJsonAsync("fiscalyears")).Designations());
        // Every document type now has a series in this year, so none of them can be deleted.
        Assert.Equal(HttpStatusCode.Conflict, await _client.DeleteStatusAsync($"documents/types/{FinanceHttp.InvoiceTypeId}"));
    }

    [Fact]
    public async Task An_imported_series_of_an_imported_year_is_found_and_renamed()
    {
        // The id is made here because the import is expected to keep the ids it is given.
        Guid yearId = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("fiscal-years/import", new
        {
            FiscalYears = new[] { new { Id = yearId, Order = 900u, Code = "900", Designation = "Ano 2031", Year = 2031, Acronym = "2031" } }
        }));

        Guid seriesId = Guid.NewGuid();
        // The series points at the year imported above and at the seeded invoice type, so it
        // depends on the year import succeeding first.
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("document-series/import", new
        {
            DocumentSeries = new[]
            {
                new
                {
                    // NextNumber 1 lies inside the range 1 to 999999 given for this series.
                    Id = seriesId, Order = 900u, Code = "900", Designation = "Faturas 2031", Acronym = "FT 2031",
                    NextNumber = 1, NumberRangeBegin = 1, NumberRangeEnd = 999999,
                    DocumentTypeId = FinanceHttp.InvoiceTypeId, FiscalYearId = yearId
                }
            }
        }));

        JsonElement series = await _client.GetJsonAsync($"documents/series/{seriesId}");
        // The series response embeds its document type, whose acronym is FT for the invoice type.
        Assert.Equal("FT", series.GetProperty("documentType").GetProperty("acronym").GetString());
        // Renaming goes through PUT with NewDesignation, and the read that follows confirms it.
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"documents/series/{seriesId}", new { NewDesignation = "Faturas do ano 2031" }));
        Assert.Equal("Faturas do ano 2031", (await _client.GetJsonAsync($"documents/series/{seriesId}")).GetProperty("designation").GetString());
    }

    [Fact]
    public async Task Document_types_are_listed_without_guides_and_imported_with_the_country_acronym()
    {
        IEnumerable<string?> listed = (await _client.GetJsonAsync("documents/types")).Designations();
        Assert.Contains("Fatura", listed);
        // Guides are left out of the type list even though seeded types such as this one exist.
        Assert.DoesNotContain("Guia de Remessa", listed);

        Guid id = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("document-types/import", new
        {
            DocumentTypes = new[] { new { Id = id, Order = 900u, Code = "900", Designation = "Venda a Dinheiro", Acronym = "VD", PrintCopies = 1, SaftDocumentType = 1, StockMode = 1 } }
        }));

        // The configured country is pt, where the Angolan VD is the simplified invoice FS.
        Assert.Equal("FS", (await _client.GetJsonAsync($"documents/types/{id}")).GetProperty("acronym").GetString());
        // Deleting this imported type returns OK, in contrast with the Conflict returned for the
        // invoice type.
        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"documents/types/{id}"));
    }
}
