/*
 * Checks that a customer tied to a new discount group carries that group's designation as a nested
 * discountGroup object, both when the customer is read alone and inside the customer list.
 */
using GardaRix.Tests.Articles;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.Finance;

public sealed class CustomerDiscountGroupTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_customer_is_read_with_its_discount_group_by_id_and_in_the_list()
    {
        Guid groupId = await _client.AddAsync("discountgroups", new { Designation = "Revendedores" });
        // The customer points at the seeded customer type, price type and country, plus the group
        // just created.
        Guid id = await _client.AddAsync("customers", new
        {
            CustomerTypeId = FinanceHttp.NormalCustomerTypeId, PriceTypeId = ArticlesHttp.NormalPriceTypeId,
            CountryId = FinanceHttp.PortugalId, DiscountGroupId = groupId, Name = "Loja Norte", FiscalNumber = "501234567"
        });

        Assert.Equal("Revendedores", (await _client.GetJsonAsync($"customers/{id}")).GetProperty("discountGroup").GetProperty("designation").GetString());
        // Single fails unless the new id appears exactly once in the list.
        Assert.Equal("Revendedores", (await _client.GetJsonAsync("customers")).EnumerateArray()
            .Single(c => c.GetProperty("id").GetGuid() == id).GetProperty("discountGroup").GetProperty("designation").GetString());
    }
}
