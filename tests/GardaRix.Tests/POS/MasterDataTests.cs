/*
 * Theory-driven integration tests run the same add, read, list, update and delete checks, then an
 * import check, over each point-of-sale master-data route. Each row of the Entities and Imports
 * data sets gives its routes and the fields besides the designation. With, or the JsonObject
 * building in the import test, merges the designation, id, order and code into those fields before
 * posting. DesignationAsync finds a row by id in the list and returns null when it is missing, so
 * it confirms both writes and deletions. Seeded ids from PosClient supply the printer type and
 * price type that printers and places refer to.
 */
using System.Net;
using System.Text.Json;
using GardaRix.Tests.Common;

namespace GardaRix.Tests.POS;

/// <summary>
/// The coded point-of-sale entities: devices, printer types, holidays, movement types and places.
/// </summary>
public sealed class MasterDataTests(ApiFactory factory) : IClassFixture<ApiFactory>
{
    /// <summary>
    /// A fresh client is made for each test instance from the factory shared by the class fixture.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    // Route, list route, whether it has a get-by-id and an update route, and the fields besides the designation.
    public static TheoryData<string, string, bool, bool, object> Entities => new()
    {
        { "inputreaders", "Inputreaders", true, true, new { ReaderSizes = "8,13" } },
        { "poledisplays", "poledisplays", true, true, new { COMPort = "COM2", CharactersPerLine = 20u } },
        { "weighingmachines", "weighingmachines", true, true, new { PortName = "COM3", BaudRate = 9600u, Parity = "None", StopBits = "One", DataBits = 8u } },
        { "printers/types", "printers/types", false, true, new { Token = "TOKEN", ThermalPrinter = true } },
        { "printers", "printers", true, true, new { TypeId = PosClient.ThermalPrinterTypeId } },
        { "holidays", "holidays", true, true, new { Day = 25u, Month = 12u, Year = 2025u, Fixed = true } },
        { "movementtypes", "movementtypes", true, false, new { VatDirectSelling = true } },
        { "places", "places", true, false, new { PriceTypeId = PosClient.NormalPriceTypeId } },
    };

    /// <summary>
    /// Each Entities row runs as its own test case.
    /// </summary>
    [Theory]
    [MemberData(nameof(Entities))]
    public async Task An_entity_is_added_read_listed_updated_and_deleted(string route, string listRoute, bool getById, bool update, object fields)
    {
        // A designation unique to this run means the repeated post below can clash only with the
        // row just added.
        string designation = "D-" + Guid.NewGuid();
        Guid id = await _client.AddAsync(route, With(fields, designation));

        Assert.Equal(designation, await DesignationAsync(listRoute, id));
        // printers/types has no get-by-id route, so only the list check covers it.
        if (getById)
        {
            Assert.Equal(designation, (await _client.GetJsonAsync($"{route}/{id}")).GetProperty("designation").GetString());
        }
        // Posting the same fields and designation a second time must be refused with Conflict.
        Assert.Equal(HttpStatusCode.Conflict, await _client.PostStatusAsync(route, With(fields, designation)));

        // movementtypes and places have no update route and skip the rename.
        if (update)
        {
            Assert.Equal(HttpStatusCode.OK, await _client.PutStatusAsync($"{route}/{id}", new { NewDesignation = designation + "!" }));
            Assert.Equal(designation + "!", await DesignationAsync(listRoute, id));
        }

        Assert.Equal(HttpStatusCode.OK, (await _client.DeleteAsync($"{route}/{id}")).StatusCode);
        // Once the row is deleted it is gone from the list, so DesignationAsync returns null.
        Assert.Null(await DesignationAsync(listRoute, id));
        // A second delete of the same id returns NotFound rather than OK.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.DeleteAsync($"{route}/{id}")).StatusCode);
    }

    /// <summary>
    /// Each row holds the import route, the property name of the list in the request body, the list
    /// route, and the extra fields; the movement-type import route is singular while its list route
    /// is plural.
    /// </summary>
    public static TheoryData<string, string, string, object> Imports => new()
    {
        { "inputreaders/import", "InputReaders", "inputreaders", new { ReaderSizes = "9" } },
        { "poledisplays/import", "PoleDisplays", "poledisplays", new { VendorId = "0x1", ProductId = "0x2", EndPoint = "Ep01", CodeTable = "0x10", COMPort = "COM1", StandByLine1 = "A", StandByLine2 = "B" } },
        { "weighingmachines/import", "WeighingMachines", "weighingmachines", new { PortName = "COM1", Parity = "None", StopBits = "One" } },
        { "printers/types/import", "PrinterTypes", "printers/types", new { Token = "T" } },
        { "printers/import", "Printers", "printers", new { TypeId = PosClient.ThermalPrinterTypeId } },
        { "holidays/import", "Holidays", "holidays", new { Day = 1, Month = 5, Year = 2025 } },
        { "movementtype/import", "MovementTypes", "movementtypes", new { VatDirectSelling = false } },
        { "places/import", "Places", "places", new { PriceTypeId = PosClient.NormalPriceTypeId } },
    };

    [Theory]
    [MemberData(nameof(Imports))]
    public async Task Entities_are_imported_with_their_ids(string route, string listName, string listRoute, object fields)
    {
        Guid id = Guid.NewGuid();
        // The anonymous fields become a mutable JsonObject, so the PascalCase Id, Order, Code and
        // Designation keys can be added next to them.
        var row = JsonSerializer.SerializeToNode(fields)!.AsObject();
        row["Id"] = id;
        row["Order"] = 500;
        row["Code"] = "500";
        row["Designation"] = "I-" + id;

        // A second row comes without an Order, and with the first row's code.
        var withoutOrder = row.DeepClone().AsObject();
        // The second row gets its own id and designation but keeps the first row's code of 500.
        Guid secondId = Guid.NewGuid();
        withoutOrder.Remove("Order");
        (withoutOrder["Id"], withoutOrder["Designation"]) = (secondId, "I-" + secondId);

        // The body has the form { "InputReaders": [row, withoutOrder] }, keyed by the list name of
        // each row.
        var body = new System.Text.Json.Nodes.JsonObject { [listName] = new System.Text.Json.Nodes.JsonArray(row, withoutOrder) };
        Assert.Equal(HttpStatusCode.OK, await _client.PostStatusAsync(route, body));

        Assert.Equal("I-" + id, await DesignationAsync(listRoute, id));
        Assert.Equal("I-" + secondId, await DesignationAsync(listRoute, secondId));
        // Its code is taken by the first row, so it is given another one; places keep the code they are given.
        JsonElement list = await _client.GetJsonAsync(listRoute);
        // For each of the two ids, the single matching list element gives its code; Single throws
        // if an id is missing or appears twice.
        string?[] codes = [.. new[] { id, secondId }.Select(x => list.EnumerateArray().Single(e => e.Id() == x).GetProperty("code").GetString())];
        // For InputReaders the expected value is true, so the codes must differ; for Places it is
        // false, so both rows keep "500".
        Assert.Equal(listName != "Places", codes[0] != codes[1]);
    }

    [Fact]
    public async Task A_seeded_place_that_tables_use_can_not_be_deleted()
    {
        // The seeded counter place is used by tables, so deleting it returns Conflict.
        Assert.Equal(HttpStatusCode.Conflict, (await _client.DeleteAsync($"places/{PosClient.CounterPlaceId}")).StatusCode);
        // A random PriceTypeId matches no price type, so the add returns NotFound.
        Assert.Equal(HttpStatusCode.NotFound, await _client.PostStatusAsync("places", new { Designation = "P-" + Guid.NewGuid(), PriceTypeId = Guid.NewGuid() }));
    }

    /// <summary>
    /// SingleOrDefault gives null when no element has the id and throws if two share it.
    /// </summary>
    private async Task<string?> DesignationAsync(string listRoute, Guid id) =>
        (await _client.GetJsonAsync(listRoute)).EnumerateArray()
            .Where(e => e.Id() == id).Select(e => e.GetProperty("designation").GetString()).SingleOrDefault();

    /// <summary>
    /// The fields are copied into a new object and Designation is set last, so it overrides any
    /// designation in the fields; the result goes back out as a JsonElement for posting.
    /// </summary>
    private static JsonElement With(object fields, string designation)
    {
        var node = JsonSerializer.SerializeToNode(fields)!.AsObject();
        node["Designation"] = designation;
        return JsonSerializer.SerializeToElement(node);
    }
}
