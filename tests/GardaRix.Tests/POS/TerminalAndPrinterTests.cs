/*
 * Drives the terminal and printer endpoints through one HTTP client. The ApiFactory is shared by
 * every test in the class, so all the tests here share one database. A terminal is created or
 * registered, then read back by id, by hardware id and in the full list, and moved to the counter
 * place. Imports follow, along with the refusals for a repeated hardware id or an unknown place. A
 * printer is tied to an article by an association, and the printer can't be deleted until that
 * association is removed.
 */
using System.Net;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.POS;

public sealed class TerminalAndPrinterTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task A_terminal_registers_itself_and_is_found_by_its_hardware_id_and_updated()
    {
        // The create route takes no body and the server assigns the hardware id, so it is read
        // back at once for the lookup below.
        Guid id = await _client.AddAsync("terminals/create");
        string hardwareId = (await _client.GetJsonAsync($"terminals/{id}")).GetProperty("hardwareId").GetString()!;

        Assert.Equal(id, (await _client.GetJsonAsync($"terminals/hardwareid/{hardwareId}")).Id());
        // The move is checked through the full list, not through the PUT's reply: the terminal's
        // place must then carry the counter place's designation.
        Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"terminals/{id}", new { NewPlaceId = PosClient.CounterPlaceId }));
        var terminal = (await _client.GetJsonAsync("terminals")).EnumerateArray().Single(t => t.Id() == id);
        Assert.Equal("Balcão", terminal.GetProperty("place").GetProperty("designation").GetString());
        // A random hardware id matches no terminal, so the lookup answers 404 rather than an empty
        // result.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"terminals/hardwareid/{Guid.NewGuid()}")).StatusCode);
    }

    [Fact]
    public async Task A_terminal_is_added_and_imported_but_not_twice_with_one_hardware_id_or_a_missing_place()
    {
        // A fresh hardware id and a designation suffixed with it keep this run from colliding with
        // rows other tests left in the shared database.
        string hardwareId = Guid.NewGuid().ToString();
        Guid id = await _client.AddAsync("terminals", new { Designation = "Bar " + hardwareId, HardwareId = hardwareId, PlaceId = PosClient.CounterPlaceId });

        Assert.Equal(hardwareId, (await _client.GetJsonAsync($"terminals/{id}")).GetProperty("hardwareId").GetString());
        // Only the hardware id repeats here, so the 409 comes from it. The next post repeats
        // nothing but names a place that doesn't exist, and gets 404.
        Assert.Equal(HttpStatusCode.Conflict, await _client.PostStatusAsync("terminals", new { Designation = "Other " + hardwareId, HardwareId = hardwareId }));
        Assert.Equal(HttpStatusCode.NotFound, await _client.PostStatusAsync("terminals", new { Designation = "X " + hardwareId, HardwareId = "x" + hardwareId, PlaceId = Guid.NewGuid() }));

        Guid importedId = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("terminals/import", new
        {
            Terminals = new[] { new { Id = importedId, Order = 900, Code = "900", Designation = "Imported " + importedId, HardwareId = importedId.ToString(), TimerInterval = 30m } }
        }));
        // TimerInterval goes in as the decimal 30 and reads back as the unsigned integer 30.
        Assert.Equal(30u, (await _client.GetJsonAsync($"terminals/{importedId}")).GetProperty("timerInterval").GetUInt32());
        // A row without Order and without a timer interval is imported too.
        Guid bareId = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync("terminals/import", new { Terminals = new[] { new { Id = bareId, Code = "901", Designation = "Imported " + bareId, HardwareId = bareId.ToString() } } }));
    }

    [Fact]
    public async Task A_printer_is_associated_with_an_article_and_the_association_removed()
    {
        Guid printerId = await _client.AddAsync("printers", new { Designation = "Kitchen " + Guid.NewGuid(), TypeId = PosClient.ThermalPrinterTypeId });

        await _client.AddAsync("printers/associations", new { PrinterId = printerId, EntityId = PosClient.ArticleId });
        Assert.Equal(printerId, (await _client.GetJsonAsync($"printers/associations/{PosClient.ArticleId}")).Id());
        // While the association stands, deleting the printer is refused with 409.
        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"printers/{printerId}")).StatusCode);

        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"printers/associations/{PosClient.ArticleId}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"printers/associations/{PosClient.ArticleId}")).StatusCode);
        // Removing an association that is already gone gives 404, not OK.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.DeleteAsync($"printers/associations/{PosClient.ArticleId}")).StatusCode);
    }
}
