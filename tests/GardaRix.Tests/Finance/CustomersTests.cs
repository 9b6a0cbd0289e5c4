/*
 * Exercises the customer endpoints and the customer types through one shared API: the full add,
 * read, update and delete cycle, lookups by fiscal number, the country pattern check on fiscal
 * numbers, import defaults and deleting a type. NewCustomer builds every create body on the seeded
 * type, price type and Portugal. As a result, each fiscal number sent here is checked against
 * Portugal's seeded pattern.
 */
using System.Net;
using System.Text.Json;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Finance;

public sealed class CustomersTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    /// <summary>
    /// Returns a fresh anonymous body on each call; only the name and the fiscal number vary
    /// between tests.
    /// </summary>
    private object NewCustomer(string name, string fiscalNumber) => new
    {
        CustomerTypeId = FinanceHttp.NormalCustomerTypeId,
        PriceTypeId = ArticlesHttp.NormalPriceTypeId,
        CountryId = FinanceHttp.PortugalId,
        Name = name,
        FiscalNumber = fiscalNumber,
        City = "Porto"
    };

    [Fact]
    public async Task A_customer_is_added_found_updated_and_deleted()
    {
        Guid id = await _client.AddAsync("customers", NewCustomer("Ana Lopes", "PT123456789"));

        Assert.Equal("Ana Lopes", (await _client.GetJsonAsync($"customers/{id}")).GetProperty("name").GetString());
        // The fiscal number works as a route key just as the id does.
        Assert.Equal(id, (await _client.GetJsonAsync("customers/PT123456789")).GetProperty("id").GetGuid());
        // The fiscalnumbers route returns a plain array of strings, hence GetString on each
        // element instead of reading a property.
        Assert.Contains("PT123456789", (await _client.GetJsonAsync("customers/fiscalnumbers")).EnumerateArray().Select(x => x.GetString()));
        // A customer that was just added has no documents, so the flag must read false.
        Assert.False((await _client.GetJsonAsync($"customers/{id}/has-documents-associated")).GetBoolean());

        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"customers/{id}", new { NewCity = "Braga" }));
        // The new city is looked for in the list rather than in the single row, so the update must
        // also show in the list view.
        Assert.Contains("Braga", (await _client.GetJsonAsync("customers")).EnumerateArray().Select(c => c.GetProperty("city").GetString()));

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"customers/{id}"));
        Assert.Equal(HttpStatusCode.NotFound, await _client.GetStatusAsync($"customers/{id}"));
    }

    [Fact]
    public async Task A_fiscal_number_that_the_country_pattern_rejects_is_refused()
    {
        // All the values here rest on the seeded Portugal pattern: 12AB on create and PT12 on
        // update must fail, while 987654321 and the PT123456789 of the first test pass.
        HttpStatusCode added = await _client.PostStatusAsync("customers", NewCustomer("Rui Sousa", "12AB"));
        Guid id = await _client.AddAsync("customers", NewCustomer("Rui Sousa", "987654321"));
        // The fiscal number is also checked on update, not only on creation.
        HttpStatusCode updated = await _client.PutStatusAsync($"customers/{id}", new { NewFiscalNumber = "PT12" });

        Assert.Equal(HttpStatusCode.BadRequest, added);
        Assert.Equal(HttpStatusCode.BadRequest, updated);
    }

    [Fact]
    public async Task Deleting_an_unknown_customer_is_not_found()
    {
        Assert.Equal(HttpStatusCode.NotFound, await _client.DeleteStatusAsync($"customers/{Guid.NewGuid()}"));
    }

    [Fact]
    public async Task Importing_customers_gives_them_the_first_customer_type()
    {
        Guid id = Guid.NewGuid();
        // The import row names no customer type; the test expects the seeded normal type to be
        // filled in.
        HttpStatusCode status = await _client.PostStatusAsync("customers/import", new
        {
            Customers = new[]
            {
                new { Id = id, Order = 500u, Code = "500", Name = "Joana Reis", PriceTypeId = ArticlesHttp.NormalPriceTypeId, CountryId = FinanceHttp.PortugalId }
            }
        });

        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal(FinanceHttp.NormalCustomerTypeId, (await _client.GetJsonAsync($"customers/{id}")).GetProperty("customerTypeId").GetGuid());
    }

    [Fact]
    public async Task A_customer_type_is_added_updated_imported_and_deleted()
    {
        Guid id = await _client.AddAsync("customers/types", new { Designation = "Revendedor" });
        // Update and read go through the nested customers/types route.
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"customers/types/{id}", new { NewDesignation = "Grossista" }));
        Assert.Equal("Grossista", (await _client.GetJsonAsync($"customers/types/{id}")).GetProperty("designation").GetString());

        Guid importedId = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("customers/types/import", new
        {
            CustomerTypes = new[] { new { Id = importedId, Order = 700u, Code = "700", Designation = "Distribuidor" } }
        }));
        Assert.Contains("Distribuidor", (await _client.GetJsonAsync("customers/types")).Designations());

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"customers/types/{id}"));
        // The type added by this test deletes with 200, while deleting the seeded normal type is
        // refused with 409 Conflict.
        Assert.Equal(HttpStatusCode.Conflict, await _client.DeleteStatusAsync($"customers/types/{FinanceHttp.NormalCustomerTypeId}"));
    }
}
