using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Tests.Common;
using UglyToad.PdfPig;

namespace GardaRix.Tests.Articles;

/// <summary>
/// Warehouses, their locations, stock movements, warehouse articles and unique articles through the API.
/// </summary>
public class StockTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_warehouse_and_its_locations_are_added_read_updated_and_deleted()
    {
        Guid id = await _client.AddAsync("articles/stocks/warehouses", new { Designation = "Armazém central", Locations = new[] { "A1", "A2" } });

        HttpResponseMessage updated = await _client.PutAsJsonAsync($"articles/stocks/warehouses/{id}", new { NewDesignation = "Armazém norte" });
        HttpResponseMessage locationsAdded = await _client.PostAsJsonAsync($"articles/stocks/warehouses/{id}/locations", new { Locations = new[] { "A2", "B1" } });
        JsonElement warehouse = Assert.Single((await _client.GetJsonAsync("articles/stocks/warehouses")).EnumerateArray(), x => x.GetProperty("id").GetGuid() == id);
        Guid b1 = warehouse.GetProperty("locations").EnumerateArray().Single(x => x.GetProperty("designation").GetString() == "B1").GetProperty("id").GetGuid();
        HttpResponseMessage locationUpdated = await _client.PutAsJsonAsync($"articles/stocks/warehouses/locations/{b1}", new { NewDesignation = "B2" });
        HttpResponseMessage locationDeleted = await _client.DeleteAsync($"articles/stocks/warehouses/locations/{b1}");
        HttpResponseMessage deleted = await _client.DeleteAsync($"articles/stocks/warehouses/{id}");

        Assert.Equal(HttpStatusCode.OK, updated.StatusCode);
        Assert.Equal(HttpStatusCode.Created, locationsAdded.StatusCode);
        Assert.Equal("Armazém norte", warehouse.GetProperty("designation").GetString());
        Assert.Equal(3, warehouse.GetProperty("locations").GetArrayLength());
        Assert.Equal(HttpStatusCode.OK, locationUpdated.StatusCode);
        Assert.Equal(HttpStatusCode.OK, locationDeleted.StatusCode);
        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"articles/stocks/warehouses/{id}")).StatusCode);
    }

    [Fact]
    public async Task Warehouses_and_locations_are_imported()
    {
        Guid warehouseId = Guid.NewGuid();
        Guid locationId = Guid.NewGuid();

        HttpResponseMessage warehouses = await _client.PostAsJsonAsync("articles/stocks/warehouses/import", new
        {
            Warehouses = new[] { new { Id = warehouseId, Order = 500u, Code = "500", Designation = "Armazém importado" } }
        });
        HttpResponseMessage locations = await _client.PostAsJsonAsync("articles/stocks/warehouses/locations/import", new
        {
            WarehouseLocations = new[] { new { Id = locationId, Designation = "Z9", WarehouseId = warehouseId } }
        });

        Assert.Equal(HttpStatusCode.OK, warehouses.StatusCode);
        Assert.Equal(HttpStatusCode.OK, locations.StatusCode);
        Assert.Equal("500", (await _client.GetJsonAsync($"articles/stocks/warehouses/{warehouseId}")).GetProperty("code").GetString());
    }

    [Fact]
    public async Task A_stock_movement_changes_the_stock_totals_and_its_warehouse_is_in_use()
    {
        Guid article = await _client.ImportArticleAsync("S-1", "Cerveja preta");
        (Guid warehouse, Guid location, Guid otherLocation) = await AddWarehouseAsync("Adega");

        HttpResponseMessage added = await _client.PostAsJsonAsync("articles/stocks/movements", Movement(article, 5m, location));
        JsonElement totals = await _client.GetJsonAsync($"articles/stocks/totals?articleIds={article}");
        JsonElement movements = await _client.GetJsonAsync($"articles/stocks/movements?articleId={article}");
        Guid movementId = Assert.Single(movements.GetProperty("items").EnumerateArray()).GetProperty("id").GetGuid();
        HttpResponseMessage movementUpdated = await _client.PutAsJsonAsync($"articles/stocks/movements/{movementId}", new { Quantity = 7m });
        JsonElement totalsAfterUpdate = await _client.GetJsonAsync($"articles/stocks/totals?articleIds={article}");
        JsonElement stock = Assert.Single((await _client.GetJsonAsync($"articles/warehouse-articles?articleId={article}")).GetProperty("items").EnumerateArray());
        Guid warehouseArticleId = stock.GetProperty("id").GetGuid();
        HttpResponseMessage moved = await _client.PutAsJsonAsync($"articles/stocks/{warehouseArticleId}/location", new { LocationId = otherLocation });

        Assert.Equal(HttpStatusCode.Created, added.StatusCode);
        Assert.Equal(5m, Assert.Single(totals.EnumerateArray()).GetProperty("quantity").GetDecimal());
        Assert.Equal("DOC-1", (await _client.GetJsonAsync($"articles/stocks/movements/{movementId}")).GetProperty("documentNumber").GetString());
        Assert.Equal(HttpStatusCode.OK, movementUpdated.StatusCode);
        Assert.Equal(7m, Assert.Single(totalsAfterUpdate.EnumerateArray()).GetProperty("quantity").GetDecimal());
        Assert.Equal(5m, stock.GetProperty("quantity").GetDecimal());
        Assert.Equal(HttpStatusCode.OK, moved.StatusCode);
        Assert.Equal(otherLocation, (await _client.GetJsonAsync($"articles/warehouse-articles/{warehouseArticleId}")).GetProperty("warehouseLocationId").GetGuid());
        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"articles/stocks/warehouses/{warehouse}")).StatusCode);
        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"articles/{article}")).StatusCode);
    }

    [Fact]
    public async Task A_movement_of_an_unknown_article_is_not_found_and_imported_movements_count_in_the_totals()
    {
        Guid article = await _client.ImportArticleAsync("S-2", "Vinho tinto");

        HttpResponseMessage unknown = await _client.PostAsJsonAsync("articles/stocks/movements", Movement(Guid.NewGuid(), 1m, null));
        HttpResponseMessage imported = await _client.PostAsJsonAsync("articles/stocks/movements/import", new
        {
            Movements = new[] { new { Id = Guid.NewGuid(), ArticleId = article, Quantity = 4m, Price = 2m, Date = DateTime.Today, DocumentNumber = "IMP-1" } }
        });
        JsonElement totals = await _client.GetJsonAsync($"articles/stocks/totals?articleIds={article}");

        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
        Assert.Equal(HttpStatusCode.OK, imported.StatusCode);
        Assert.Equal(4m, Assert.Single(totals.EnumerateArray()).GetProperty("quantity").GetDecimal());
    }

    [Fact]
    public async Task A_unique_article_comes_in_with_its_serial_number_gets_a_label_and_is_sold()
    {
        Guid article = await _client.ImportArticleAsync("U-1", "Telemóvel", uniqueArticle: true);
        (_, Guid location, _) = await AddWarehouseAsync("Loja");

        HttpResponseMessage entered = await _client.PostAsJsonAsync("articles/stocks/movements", Movement(article, 1m, location, "SN-1001"));
        HttpResponseMessage duplicate = await _client.PostAsJsonAsync("articles/stocks/movements", Movement(article, 1m, location, "SN-1001"));
        JsonElement unique = Assert.Single((await _client.GetJsonAsync($"articles/{article}/unique-articles")).EnumerateArray());
        Guid uniqueId = unique.GetProperty("id").GetGuid();
        HttpResponseMessage label = await _client.GetAsync($"articles/stocks/{uniqueId}/pdf");
        HttpResponseMessage sold = await _client.PostAsJsonAsync("articles/stocks/movements", Movement(article, -1m, null, "SN-1001", "FT 1/1"));
        JsonElement history = Assert.Single((await _client.GetJsonAsync("articles/stocks/histories?search=SN-1001")).GetProperty("items").EnumerateArray());

        Assert.Equal(HttpStatusCode.Created, entered.StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, duplicate.StatusCode);
        Assert.Equal("SN-1001", unique.GetProperty("serialNumber").GetString());
        Assert.Equal(HttpStatusCode.OK, label.StatusCode);
        using (PdfDocument pdf = PdfDocument.Open(await label.Content.ReadAsByteArrayAsync()))
        {
            UglyToad.PdfPig.Content.Page page = Assert.Single(pdf.GetPages());
            Assert.Contains("SN: SN-1001", page.Text);
            Assert.Contains("Telemóvel", page.Text);
            Assert.Contains("ref. U-1", page.Text);
            // The Code 128 bars of "SN: SN-1001": 14 symbols of three bars each, and the stop's final bar.
            Assert.True(page.Paths.Count(path => path.IsFilled) >= 43);
        }
        Assert.Equal(HttpStatusCode.Created, sold.StatusCode);
        Assert.Equal("DOC-1", history.GetProperty("originDocument").GetString());
        Assert.Equal("FT 1/1", history.GetProperty("saleDocument").GetString());
        Assert.Equal(0m, (await _client.GetJsonAsync($"articles/warehouse-articles/{uniqueId}")).GetProperty("quantity").GetDecimal());
    }

    [Fact]
    public async Task Unique_articles_get_children_a_new_serial_number_and_are_exchanged()
    {
        Guid article = await _client.ImportArticleAsync("U-2", "Portátil", uniqueArticle: true);
        (_, Guid location, _) = await AddWarehouseAsync("Montra");
        await _client.PostAsJsonAsync("articles/stocks/movements", Movement(article, 1m, location, "SN-2001"));
        await _client.PostAsJsonAsync("articles/stocks/movements", Movement(article, 1m, location, "SN-2002"));
        JsonElement[] uniques = (await _client.GetJsonAsync($"articles/{article}/unique-articles")).EnumerateArray().ToArray();
        Guid first = uniques.Single(x => x.GetProperty("serialNumber").GetString() == "SN-2001").GetProperty("id").GetGuid();
        Guid second = uniques.Single(x => x.GetProperty("serialNumber").GetString() == "SN-2002").GetProperty("id").GetGuid();

        HttpResponseMessage renamed = await _client.PutAsJsonAsync($"articles/uniques/{first}", new { Id = first, SerialNumber = "SN-2003", ChildUniqueArticles = new[] { second } });
        HttpResponseMessage taken = await _client.PutAsJsonAsync($"articles/uniques/{second}", new { Id = second, SerialNumber = "SN-2003" });
        JsonElement children = await _client.GetJsonAsync($"articles/uniques/{first}/children");
        HttpResponseMessage exchanged = await _client.PutAsJsonAsync("articles/uniques/exchange", new { ReturnedArticleId = first, ExchangeArticleId = second });

        Assert.Equal(HttpStatusCode.OK, renamed.StatusCode);
        Assert.Equal(HttpStatusCode.Conflict, taken.StatusCode);
        Assert.Equal(second, Assert.Single(children.EnumerateArray()).GetProperty("id").GetGuid());
        Assert.Equal(HttpStatusCode.OK, exchanged.StatusCode);
        Assert.Equal(0m, (await _client.GetJsonAsync($"articles/warehouse-articles/{second}")).GetProperty("quantity").GetDecimal());
    }

    [Fact]
    public async Task Unique_articles_are_imported_against_their_entry_movement()
    {
        Guid article = await _client.ImportArticleAsync("U-3", "Tablet", uniqueArticle: true);
        (_, Guid location, _) = await AddWarehouseAsync("Depósito");
        Guid movement = Guid.NewGuid();
        await _client.PostAsJsonAsync("articles/stocks/movements/import", new
        {
            Movements = new[] { new { Id = movement, ArticleId = article, Quantity = 1m, Price = 100m, Date = DateTime.Today, DocumentNumber = "GR-7" } }
        });

        HttpResponseMessage imported = await _client.PostAsJsonAsync("articles/uniques/import", new
        {
            Articles = new[] { new { Id = Guid.NewGuid(), ArticleId = article, SerialNumber = "SN-3001", WarehouseLocationId = location, Quantity = 1m, InMovementId = movement } }
        });

        Assert.Equal(HttpStatusCode.OK, imported.StatusCode);
        Assert.Equal("SN-3001", Assert.Single((await _client.GetJsonAsync($"articles/{article}/unique-articles")).EnumerateArray()).GetProperty("serialNumber").GetString());
        Assert.Equal("SN-3001", (await _client.GetJsonAsync($"articles/stocks/movements/{movement}")).GetProperty("serialNumber").GetString());
    }

    [Fact]
    public async Task The_label_of_an_unknown_unique_article_is_not_found_and_totals_without_ids_are_empty()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"articles/stocks/{Guid.NewGuid()}/pdf")).StatusCode);
        Assert.Empty((await _client.GetJsonAsync("articles/stocks/totals")).EnumerateArray());
    }

    private async Task<(Guid Warehouse, Guid Location, Guid OtherLocation)> AddWarehouseAsync(string designation)
    {
        Guid id = await _client.AddAsync("articles/stocks/warehouses", new { Designation = designation, Locations = new[] { "P1", "P2" } });
        JsonElement warehouse = Assert.Single((await _client.GetJsonAsync("articles/stocks/warehouses")).EnumerateArray(), x => x.GetProperty("id").GetGuid() == id);
        Guid[] locations = warehouse.GetProperty("locations").EnumerateArray()
            .OrderBy(x => x.GetProperty("designation").GetString()).Select(x => x.GetProperty("id").GetGuid()).ToArray();
        return (id, locations[0], locations[1]);
    }

    private static object Movement(Guid article, decimal quantity, Guid? location, string? serialNumber = null, string documentNumber = "DOC-1") => new
    {
        SupplierId = ArticlesHttp.FinalConsumerId,
        Date = DateTime.Today,
        DocumentNumber = documentNumber,
        Items = new[] { new { ArticleId = article, Price = 1.5m, Quantity = quantity, WarehouseLocationId = location, SerialNumber = serialNumber } }
    };
}
