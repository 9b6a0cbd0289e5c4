/*
 * Walks tables and orders through the POS endpoints on one shared API. ImportTableAsync creates
 * each test's table by import, with a fresh id and a random code, at the seeded counter place.
 * Order builds a body with one ticket and one line on the seeded article, and StatusAsync reads a
 * table's status as a number to compare with TableStatus. The tests follow a table from reserved
 * to open when an order is added, then to free, checking the total after each change.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Domain.Enums;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.POS;

public sealed class TableAndOrderTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_table_is_reserved_ordered_totalled_reduced_and_freed()
    {
        Guid tableId = await ImportTableAsync();

        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"tables/{tableId}/reserve"));
        Assert.Equal((int)TableStatus.Reserved, await StatusAsync(tableId));

        // Two units at 10.00 with 23% VAT.
        Guid orderId = await _client.AddAsync("orders", Order(tableId, quantity: 2));
        // Adding an order moves the reserved table to Open.
        Assert.Equal((int)TableStatus.Open, await StatusAsync(tableId));
        // Total: 2 × 10.00 × 1.23 = 24.6.
        Assert.Equal(24.6m, await _client.GetFromJsonAsync<decimal>($"tables/{tableId}/total"));

        // Reducing the order by one unit at 10.00 leaves one unit, so the total becomes 10.00 ×
        // 1.23 = 12.3.
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"orders/{orderId}/reduce-items",
            new { OrderId = orderId, Items = new[] { new { ArticleId = PosClient.ArticleId, UnitPrice = 10m, Quantity = 1 } } }));
        Assert.Equal(12.3m, await _client.GetFromJsonAsync<decimal>($"tables/{tableId}/total"));
        // ASP.NET Core route matching ignores case, so Orders and orders reach the same endpoint.
        JsonElement order = await _client.GetJsonAsync($"Orders/{orderId}");
        Assert.Equal(tableId, order.GetProperty("tableId").GetGuid());
        Assert.Contains((await _client.GetJsonAsync($"Orders?TableId={tableId}")).EnumerateArray(), o => o.Id() == orderId);

        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"tables/{tableId}/free"));
        Assert.Equal((int)TableStatus.Free, await StatusAsync(tableId));
        // Freeing a table that is already free is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, await _client.PutStatusAsync($"tables/{tableId}/free"));
        // This table is refused with 409, while the table in the next test, which never had an
        // order, deletes with 200.
        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"tables/{tableId}")).StatusCode);
    }

    [Fact]
    public async Task A_table_is_imported_read_updated_listed_and_deleted()
    {
        Guid tableId = await ImportTableAsync();
        // A designation with a fresh GUID, so the update sets a value that no other test uses.
        string designation = "T-" + Guid.NewGuid();

        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"tables/{tableId}", new { NewDesignation = designation }));
        Assert.Equal(designation, (await _client.GetJsonAsync($"Tables/{tableId}")).GetProperty("designation").GetString());
        // The list is filtered by place and by Status 0, which a freshly imported table is
        // expected to match.
        Assert.Contains((await _client.GetJsonAsync($"Tables?PlaceId={PosClient.CounterPlaceId}&Status=0")).EnumerateArray(), t => t.Id() == tableId);

        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"tables/{tableId}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"Tables/{tableId}")).StatusCode);
    }

    [Fact]
    public async Task Tickets_and_their_lines_are_imported_into_an_order()
    {
        Guid tableId = await ImportTableAsync();
        Guid orderId = await _client.AddAsync("orders", Order(tableId, quantity: 1));
        // The ticket id is chosen here so that the detail import below can refer to it through
        // TicketId.
        Guid ticketId = Guid.NewGuid();

        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("orders/tickets/import",
            new { Tickets = new[] { new { Id = ticketId, OrderId = orderId, TicketId = 2, PriceType = 1 } } }));
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("orders/details/import", new
        {
            OrderDetails = new[] { new { Id = Guid.NewGuid(), TicketId = ticketId, ArticleId = PosClient.ArticleId, Designation = "7up", Quantity = 3m, Unit = "UN", Price = 2m } }
        }));

        // The order line gives 12.3 (one unit at 10.00 with 23% VAT), and the imported detail adds
        // 3 × 2.00 = 6, with no VAT on top in this assertion.
        Assert.Equal(12.3m + 6m, await _client.GetFromJsonAsync<decimal>($"tables/{tableId}/total"));
        // A ticket for an order id that does not exist is refused with 404.
        Assert.Equal(HttpStatusCode.NotFound, await _client.PostStatusAsync("orders/tickets/import",
            new { Tickets = new[] { new { Id = Guid.NewGuid(), OrderId = Guid.NewGuid() } } }));
    }

    [Fact]
    public async Task A_table_with_no_open_order_has_no_total_and_an_order_needs_known_articles()
    {
        Guid tableId = await ImportTableAsync();

        // A table with no open order has no total and answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"tables/{tableId}/total")).StatusCode);
        // An order with an unknown article is refused with 404, and so is an order for an unknown
        // table.
        Assert.Equal(HttpStatusCode.NotFound, await _client.PostStatusAsync("orders", Order(tableId, 1, articleId: Guid.NewGuid())));
        Assert.Equal(HttpStatusCode.NotFound, await _client.PostStatusAsync("orders", Order(Guid.NewGuid(), 1)));
    }

    /// <summary>
    /// Builds one ticket of PriceType 1 with a single line: the given quantity at 10.00, with 23%
    /// VAT and no discounts. The articleId parameter lets a test pass an unknown article.
    /// </summary>
    private static object Order(Guid tableId, int quantity, Guid? articleId = null) => new
    {
        TableId = tableId,
        Tickets = new[]
        {
            new
            {
                PriceType = 1,
                Discount = 0m,
                Details = new[] { new { ArticleId = articleId ?? PosClient.ArticleId, Designation = "7up", Quantity = (decimal)quantity, Unit = "UN", Price = 10m, Discount = 0m, Vat = 23m } }
            }
        }
    };

    private async Task<Guid> ImportTableAsync()
    {
        Guid id = Guid.NewGuid();
        // The upper bound of Random.Shared.Next is exclusive, so the codes run from 1000 to
        // 999999.
        string code = Random.Shared.Next(1000, 1_000_000).ToString();
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("tables/import",
            new { Tables = new[] { new { Id = id, Order = 1000, Code = code, Designation = "T" + id, PlaceId = PosClient.CounterPlaceId } } }));
        return id;
    }

    /// <summary>
    /// Reads the status as an int, compared with TableStatus values cast to int.
    /// </summary>
    private async Task<int> StatusAsync(Guid tableId) =>
        (await _client.GetJsonAsync($"Tables/{tableId}")).GetProperty("status").GetInt32();
}
