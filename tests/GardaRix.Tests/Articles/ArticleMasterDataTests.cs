/*
 * Exercises the article master-data endpoints over HTTP, using one ApiFactory shared by the whole
 * class. It covers families, subfamilies, article types, classes, price types, measurement units,
 * size units and the import routes. Each test adds its own rows, reads them back as JSON and
 * checks status codes and fields. Ids held by ArticlesHttp name rows that the tests expect to
 * exist already and to be in use. Because the factory is shared, rows added by one test can be
 * seen by another. Listings are therefore checked with Contains, and unknown ids come from
 * Guid.NewGuid.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Tests.Common;
using GardaRix.Tests.POS;

namespace GardaRix.Tests.Articles;

/// <summary>
/// Families, subfamilies, types, classes, price types and units through the API.
/// </summary>
public class ArticleMasterDataTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    /// <summary>
    /// xUnit makes a new class instance per test, so each test gets its own client from the shared
    /// factory.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_family_is_added_read_listed_and_deleted()
    {
        // The button is sent as a nested object, and its label is read back under "button".
        Guid id = await _client.AddAsync("articles/families", new { Designation = "Snacks", Button = new { Label = "Snacks" } });

        JsonElement family = await _client.GetJsonAsync($"articles/families/{id}");
        JsonElement families = await _client.GetJsonAsync("articles/families");
        // The delete runs before the asserts, and the last assert checks that a later read gives
        // 404.
        HttpResponseMessage deleted = await _client.DeleteAsync($"articles/families/{id}");

        Assert.Equal("Snacks", family.GetProperty("designation").GetString());
        Assert.Equal("Snacks", family.GetProperty("button").GetProperty("label").GetString());
        // Contains rather than a count, since other tests add families to the same store.
        Assert.Contains(families.EnumerateArray(), x => x.GetProperty("id").GetGuid() == id);
        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"articles/families/{id}")).StatusCode);
    }

    [Fact]
    public async Task A_family_with_subfamilies_is_in_use_and_an_unknown_one_is_not_found()
    {
        // The drinks family has subfamilies and so gives 409, while an id never stored gives 404.
        HttpResponseMessage inUse = await _client.DeleteAsync($"articles/families/{ArticlesHttp.DrinksFamilyId}");
        HttpResponseMessage unknown = await _client.DeleteAsync($"articles/families/{Guid.NewGuid()}");

        Assert.Equal(HttpStatusCode.Conflict, inUse.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task A_family_designation_already_in_use_is_refused()
    {
        // "Bebidas" is expected to be stored already, so adding it again gives 409 Conflict.
        HttpResponseMessage response = await _client.PostAsJsonAsync("articles/families", new { Designation = "Bebidas" });

        Assert.Equal(HttpStatusCode.Conflict, response.StatusCode);
    }

    [Fact]
    public async Task A_subfamily_is_added_listed_by_family_updated_and_deleted()
    {
        Guid familyId = await _client.AddAsync("articles/families", new { Designation = "Desserts" });
        // The printer is created first so the subfamily can name it.
        Guid printerId = await _client.AddAsync("printers", new { Designation = "Pastry", TypeId = PosClient.ThermalPrinterTypeId });
        Guid id = await _client.AddAsync("articles/subfamilies", new
        {
            Designation = "Cakes", FamilyId = familyId, VatDirectSellingId = ArticlesHttp.VatRateId, Button = new { Label = "Cakes" }, PrinterId = printerId
        });
        // The printer chosen with the subfamily is the one its orders print on.
        Assert.Equal(printerId, (await _client.GetJsonAsync($"printers/associations/{id}")).Id());

        HttpResponseMessage updated = await _client.PutAsJsonAsync($"articles/subfamilies/{id}", new { NewDesignation = "Pies" });
        JsonElement subfamily = await _client.GetJsonAsync($"articles/subfamilies/{id}");
        // Single holds because "Desserts" is created in this test and only this subfamily belongs
        // to it.
        JsonElement ofFamily = await _client.GetJsonAsync($"articles/subfamilies?familyId={familyId}");
        HttpResponseMessage deleted = await _client.DeleteAsync($"articles/subfamilies/{id}");

        Assert.Equal(HttpStatusCode.OK, updated.StatusCode);
        Assert.Equal("Pies", subfamily.GetProperty("designation").GetString());
        Assert.Equal("Desserts", subfamily.GetProperty("family").GetProperty("designation").GetString());
        Assert.Equal(id, Assert.Single(ofFamily.EnumerateArray()).GetProperty("id").GetGuid());
        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
    }

    [Fact]
    public async Task A_subfamily_of_an_unknown_family_is_refused()
    {
        // An unknown family gives 404, not a validation error.
        HttpResponseMessage response = await _client.PostAsJsonAsync("articles/subfamilies", new { Designation = "Orphans", FamilyId = Guid.NewGuid() });

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    /// <summary>
    /// Each case gives a route, a raw camelCase add body with that entity's own fields, and an
    /// update body.
    /// </summary>
    [Theory]
    [InlineData("articles/types", """{"designation":"Menu","hasPrice":true}""", """{"newDesignation":"Menu do dia"}""")]
    [InlineData("articles/classes", """{"designation":"Embalagens","acronym":"E","workInStock":true}""", """{"newDesignation":"Embalagens retornáveis"}""")]
    [InlineData("articles/pricetypes", """{"designation":"Happy hour","enumValue":5}""", """{"newDesignation":"Happy hour 2"}""")]
    [InlineData("articles/measurementunits", """{"designation":"Caixa","acronym":"Cx"}""", """{"newDesignation":"Caixa grande"}""")]
    public async Task A_coded_entity_is_added_read_updated_listed_and_deleted(string route, string addBody, string updateBody)
    {
        // Raw JSON is posted, 201 Created is expected, and the new id is read from the response
        // body.
        HttpResponseMessage added = await _client.PostAsync(route, Json(addBody));
        Assert.Equal(HttpStatusCode.Created, added.StatusCode);
        Guid id = (await added.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("id").GetGuid();

        HttpResponseMessage updated = await _client.PutAsync($"{route}/{id}", Json(updateBody));
        JsonElement entity = await _client.GetJsonAsync($"{route}/{id}");
        JsonElement all = await _client.GetJsonAsync(route);
        HttpResponseMessage deleted = await _client.DeleteAsync($"{route}/{id}");

        Assert.Equal(HttpStatusCode.OK, updated.StatusCode);
        // The stored designation must equal the newDesignation sent in the update.
        Assert.Equal(JsonDocument.Parse(updateBody).RootElement.GetProperty("newDesignation").GetString(),
                     entity.GetProperty("designation").GetString());
        // No code is sent in the add body, so a non-empty code shows the server assigned one.
        Assert.False(string.IsNullOrEmpty(entity.GetProperty("code").GetString()));
        Assert.Contains(all.EnumerateArray(), x => x.GetProperty("id").GetGuid() == id);
        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"{route}/{id}")).StatusCode);
    }

    [Fact]
    public async Task A_size_unit_is_added_and_deleted_and_one_in_use_is_kept()
    {
        Guid id = await _client.AddAsync("articles/sizeunits", new { Designation = "Familiar" });

        Assert.Equal("Familiar", (await _client.GetJsonAsync($"articles/sizeunits/{id}")).GetProperty("designation").GetString());
        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"articles/sizeunits/{id}")).StatusCode);
        // The normal size unit is in use, so its delete gives 409.
        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"articles/sizeunits/{ArticlesHttp.NormalSizeId}")).StatusCode);
    }

    [Fact]
    public async Task A_price_type_used_by_a_customer_is_in_use()
    {
        // The normal price type is used by a customer, so its delete gives 409.
        HttpResponseMessage response = await _client.DeleteAsync($"articles/pricetypes/{ArticlesHttp.NormalPriceTypeId}");

        Assert.Equal(HttpStatusCode.Conflict, response.StatusCode);
    }

    [Fact]
    public async Task An_update_of_an_unknown_type_is_not_found()
    {
        HttpResponseMessage response = await _client.PutAsJsonAsync($"articles/types/{Guid.NewGuid()}", new { NewDesignation = "X" });

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    /// <summary>
    /// The import route, the list property name and the read route differ per entity. The first
    /// route's capital letter relies on ASP.NET Core matching routes without regard to case.
    /// </summary>
    [Theory]
    [InlineData("Articles/types/import", "articleTypes", "articles/types")]
    [InlineData("articles/classes/import", "articleClasses", "articles/classes")]
    [InlineData("articles/price-types/import", "priceTypes", "articles/pricetypes")]
    [InlineData("measurement-units/import", "measurementUnits", "articles/measurementunits")]
    [InlineData("size-units/import", "sizeUnits", "articles/sizeunits")]
    public async Task An_import_adds_its_rows_and_rejects_an_empty_designation(string route, string listName, string getRoute)
    {
        Guid id = Guid.NewGuid();
        // $$ makes single braces literal JSON and double braces interpolation.
        string row = $$"""{"id":"{{id}}","order":700,"code":"700","designation":"Imported {{listName}}"}""";
        string emptyRow = $$"""{"id":"{{Guid.NewGuid()}}","order":710,"code":"710","designation":""}""";

        HttpResponseMessage imported = await _client.PostAsync(route, Json($$"""{"{{listName}}":[{{row}}]}"""));
        // A batch whose only row has an empty designation is refused as a whole with 400.
        HttpResponseMessage rejected = await _client.PostAsync(route, Json($$"""{"{{listName}}":[{{emptyRow}}]}"""));

        Assert.Equal(HttpStatusCode.OK, imported.StatusCode);
        // The imported row is read back by its own id and keeps the code "700" it was sent with.
        Assert.Equal("700", (await _client.GetJsonAsync($"{getRoute}/{id}")).GetProperty("code").GetString());
        Assert.Equal(HttpStatusCode.BadRequest, rejected.StatusCode);
    }

    [Fact]
    public async Task A_subfamily_import_adds_its_rows()
    {
        Guid id = Guid.NewGuid();

        // PostAsJsonAsync writes camelCase names, so ArticleSubfamilies reaches the server as
        // "articleSubfamilies". The order is sent as an unsigned 700.
        HttpResponseMessage imported = await _client.PostAsJsonAsync("articles/subfamilies/import", new
        {
            ArticleSubfamilies = new[] { new { Id = id, Order = 700u, Code = "700", Designation = "Sumos naturais", FamilyId = ArticlesHttp.DrinksFamilyId } }
        });

        Assert.Equal(HttpStatusCode.OK, imported.StatusCode);
        Assert.Equal("Sumos naturais", (await _client.GetJsonAsync($"articles/subfamilies/{id}")).GetProperty("designation").GetString());
    }

    /// <summary>
    /// Wraps a raw JSON string as UTF-8 content with the application/json media type.
    /// </summary>
    private static StringContent Json(string json) => new(json, System.Text.Encoding.UTF8, "application/json");
}
