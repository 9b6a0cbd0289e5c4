/*
 * Builds the data the report tests read, once per test class, through the API on the database of a
 * fresh DocumentsFixture. It opens a day, creates a terminal, imports a table, places an order on
 * it, issues an "FR" document as the owner on that terminal, and posts a stock movement carrying a
 * serial number. The steps must run in this order because each one takes ids made by the ones
 * before it. The terminal id feeds the owner client, the table feeds the order, the order feeds
 * the document, and the warehouse location feeds the movement. Tests match report text against the
 * constants and the properties set here.
 */
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Tests.Common;
using GardaRix.Tests.Documents;
using GardaRix.Tests.POS;

namespace GardaRix.Tests.Reports;

/// <summary>
/// One API on a fresh database holding what the reports read, all made through the API: an open day, an invoice-receipt
/// (one line: 3 x 12.34, so 37.02 net) issued by the owner on a terminal for an order of a table, with a payment method,
/// and a serial-numbered stock entry from a supplier.
/// </summary>
public sealed class ReportsFixture : IAsyncLifetime
{
    /// <summary>
    /// Written with a comma as the decimal separator, as the reports print it: 3 x 12.34 = 37.02
    /// from the order and document lines.
    /// </summary>
    public const string NetTotal = "37,02";
    public const string SerialNumber = "SN-REP-1";
    public const string StockDocumentNumber = "GR-REP-1";

    public DocumentsFixture Documents { get; } = new();
    public HttpClient Client => Documents.Client;

    /// <summary>
    /// Set only in InitializeAsync; the null! initialisers on the strings below keep the nullable
    /// checks quiet until then.
    /// </summary>
    public Guid DayId { get; private set; }
    public string InvoiceReceiptNumber { get; private set; } = null!;
    public string ArticleCode { get; private set; } = null!;

    public async Task InitializeAsync()
    {
        await Documents.InitializeAsync();
        ApiFactory factory = Documents.Factory;

        DayId = await Client.AddAsync("worksession/periods/open-day");
        Guid terminalId = await Client.AddAsync("terminals/create");
        // The document below is posted through this client rather than Client, so it is issued by
        // the owner on the terminal created above.
        HttpClient owner = factory.CreateAuthenticatedClient(PosClient.OwnerUserId, terminalId);

        // The table import takes the id it is given, so the id is chosen here and reused by the
        // order.
        Guid tableId = Guid.NewGuid();
        await Client.PostAsJsonAsync("tables/import",
            new { Tables = new[] { new { Id = tableId, Order = 1000, Code = "9000", Designation = "Mesa 9", PlaceId = PosClient.CounterPlaceId } } });
        Guid orderId = await Client.AddAsync("orders", new
        {
            TableId = tableId,
            Tickets = new[] { new { PriceType = 1, Discount = 0m, Details = new[] { new { ArticleId = Documents.ArticleA, Designation = "A", Quantity = 3m, Unit = "UN", Price = 12.34m, Discount = 0m, Vat = Documents.VatA.Value } } } }
        });

        // Amount is sent to the payment method as written; the document number is not in the
        // response and is read back below.
        Guid invoiceReceipt = await owner.AddAsync("documents", new
        {
            Type = "FR",
            CustomerId = DocumentsFixture.FinalConsumerId,
            Documents.CurrencyId,
            OrderId = orderId,
            Details = new[] { new { ArticleId = Documents.ArticleA, Quantity = 3, VatRateId = Documents.VatA.Id, UnitPrice = 12.34m } },
            PaymentMethods = new[] { new { Documents.PaymentMethodId, Amount = 45.53m } }
        });
        // Tests look for this number in the current-account data and PDF, so it has to come from
        // the stored document.
        InvoiceReceiptNumber = (await Documents.GetDocumentAsync(invoiceReceipt)).Number;

        // List reports are matched by this code, so it is read from the API rather than assumed.
        ArticleCode = (await Client.GetJsonAsync($"articles/{Documents.ArticleA}")).GetProperty("code").GetString()!;
        Guid warehouse = await Client.AddAsync("articles/stocks/warehouses", new { Designation = "Armazém Relatórios", Locations = new[] { "R1" } });
        // The new warehouse's first location is the "R1" one created with it; Single fails if the
        // warehouse is not listed exactly once.
        Guid location = (await Client.GetJsonAsync("articles/stocks/warehouses")).EnumerateArray()
            .Single(x => x.Id() == warehouse).GetProperty("locations")[0].Id();
        // The final consumer id also serves as supplier, and the date is today, so the movement
        // falls inside the tests' one-day period.
        await Client.PostAsJsonAsync("articles/stocks/movements", new
        {
            SupplierId = DocumentsFixture.FinalConsumerId,
            Date = DateTime.Today,
            DocumentNumber = StockDocumentNumber,
            Items = new[] { new { ArticleId = Documents.ArticleA, Price = 1.5m, Quantity = 1m, WarehouseLocationId = location, SerialNumber } }
        });
    }

    /// <summary>
    /// DocumentsFixture owns the API and its database, so disposal is left to it.
    /// </summary>
    public Task DisposeAsync() => Documents.DisposeAsync();
}
