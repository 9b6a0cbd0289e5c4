/*
 * Covers VAT rates and VAT exemption reasons through one shared API. It runs full cycles with
 * New-prefixed updates and imports, and it checks the 404 for unknown ids and the 409 for a rate
 * that articles use.
 */
using System.Net;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Finance;

public sealed class VatTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_vat_rate_is_added_updated_imported_and_deleted()
    {
        // Value 2 with TaxCode RED and region PT; the update then changes only the value, to 3.
        Guid id = await _client.AddAsync("vatrates", new { Designation = "IVA (2%)", Value = 2m, TaxType = "IVA", TaxCode = "RED", CountryRegion = "PT" });
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"vatrates/{id}", new { NewValue = 3m }));
        Assert.Equal(3m, (await _client.GetJsonAsync($"vatrates/{id}")).GetProperty("value").GetDecimal());

        // Import rows carry fields that the create body leaves out, such as Description and
        // ReasonCode.
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("vat-rates/import", new
        {
            VatRates = new[] { new { Id = Guid.NewGuid(), Order = 900u, Code = "900", Designation = "IVA (1%)", Value = 1m, TaxType = "IVA", TaxCode = "RED", CountryRegion = "PT", Description = "IVA", ReasonCode = "" } }
        }));
        Assert.Contains("IVA (1%)", (await _client.GetJsonAsync("vat-rates")).Designations());

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"vatrates/{id}"));
    }

    [Fact]
    public async Task A_vat_rate_that_articles_use_is_not_deleted()
    {
        // ArticlesHttp.VatRateId is expected to be a rate used by articles, so deleting it is
        // refused with 409.
        Assert.Equal(HttpStatusCode.Conflict, await _client.DeleteStatusAsync($"vatrates/{ArticlesHttp.VatRateId}"));
    }

    [Fact]
    public async Task An_unknown_vat_rate_is_not_found()
    {
        // Each call uses its own random id, so neither the read nor the update finds a row.
        Assert.Equal(HttpStatusCode.NotFound, await _client.GetStatusAsync($"vatrates/{Guid.NewGuid()}"));
        Assert.Equal(HttpStatusCode.NotFound, await _client.PutStatusAsync($"vatrates/{Guid.NewGuid()}", new { NewValue = 1m }));
    }

    [Fact]
    public async Task A_vat_exemption_reason_is_added_updated_imported_and_deleted()
    {
        // The acronym M98 becomes M97 on update, and the import below uses a different
        // designation, so each row is found by its own name.
        Guid id = await _client.AddAsync("vatexemptionreasons", new { Designation = "Isento artigo 99", Acronym = "M98", StandardApplicable = "Artigo 99" });
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"vatexemptionreasons/{id}", new { NewAcronym = "M97" }));
        Assert.Equal("M97", (await _client.GetJsonAsync($"vatexemptionreasons/{id}")).GetProperty("acronym").GetString());

        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("vat-exemption-reasons/import", new
        {
            ExemptionReasons = new[] { new { Id = Guid.NewGuid(), Order = 900u, Code = "900", Designation = "Isento artigo 98", Acronym = "M96", StandardApplicable = "Artigo 98" } }
        }));
        Assert.Contains("Isento artigo 98", (await _client.GetJsonAsync("vat-exemption-reasons")).Designations());

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"vat-exemption-reasons/{id}"));
    }
}
