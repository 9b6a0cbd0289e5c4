/*
 * Runs the same add, update, read, import and delete cycle for discount groups, payment conditions
 * and payment methods against one shared API. Each test changes one field through a New-prefixed
 * update body and reads it back. It then imports one row with a fresh id and an explicit order and
 * code, finds it by designation in the list, and deletes the row it added.
 */
using System.Net;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Finance;

public sealed class GroupsConditionsAndMethodsTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_discount_group_is_added_updated_imported_and_deleted()
    {
        Guid id = await _client.AddAsync("discountgroups", new { Designation = "Clientes VIP" });
        // Only the designation changes; the read that follows checks the new name.
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"discountgroups/{id}", new { NewDesignation = "Clientes Ouro" }));
        Assert.Equal("Clientes Ouro", (await _client.GetJsonAsync($"discountgroups/{id}")).GetProperty("designation").GetString());

        // The import body wraps its rows in a DiscountGroups array, with the id, order and code
        // all supplied by the caller.
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("discount-groups/import", new
        {
            DiscountGroups = new[] { new { Id = Guid.NewGuid(), Order = 300u, Code = "300", Designation = "Funcionarios" } }
        }));
        Assert.Contains("Funcionarios", (await _client.GetJsonAsync("discountgroups")).Designations());

        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"discountgroups/{id}"));
    }

    [Fact]
    public async Task A_payment_condition_is_added_updated_imported_and_deleted()
    {
        // The acronym 45 is replaced below by D45, so the update is shown to reach that one field.
        Guid id = await _client.AddAsync("payment/conditions", new { Designation = "45 Dias", Acronym = "45" });
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"payment/conditions/{id}", new { NewAcronym = "D45" }));
        Assert.Equal("D45", (await _client.GetJsonAsync($"payment/conditions/{id}")).GetProperty("acronym").GetString());

        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("payment-conditions/import", new
        {
            PaymentConditions = new[] { new { Id = Guid.NewGuid(), Order = 800u, Code = "800", Designation = "120 Dias", Acronym = "120" } }
        }));
        Assert.Contains("120 Dias", (await _client.GetJsonAsync("payment/conditions")).Designations());

        // The delete is sent to the hyphenated route, the same form as the import route, and is
        // expected to answer 200.
        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"payment-conditions/{id}"));
    }

    [Fact]
    public async Task A_payment_method_is_added_updated_imported_and_deleted()
    {
        // A token is sent with the designation and acronym; the update then sets a symbol that was
        // not given at creation.
        Guid id = await _client.AddAsync("payment/methods", new { Designation = "Vale", Token = "VOUCHER", Acronym = "VL" });
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"payment/methods/{id}", new { NewSymbol = "V" }));
        Assert.Equal("V", (await _client.GetJsonAsync($"payment/methods/{id}")).GetProperty("symbol").GetString());

        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("payment-methods/import", new
        {
            PaymentMethods = new[] { new { Id = Guid.NewGuid(), Order = 900u, Code = "900", Designation = "Cripto", Token = "CRYPTO" } }
        }));
        // The imported row has no acronym, yet it must still appear in the list.
        Assert.Contains("Cripto", (await _client.GetJsonAsync("payment/methods")).Designations());

        // The delete is sent to the hyphenated route and is expected to answer 200.
        Assert.Equal(HttpStatusCode.OK, await _client.DeleteStatusAsync($"payment-methods/{id}"));
    }
}
