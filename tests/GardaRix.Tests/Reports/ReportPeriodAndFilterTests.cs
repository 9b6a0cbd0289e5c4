/*
 * Checks that reports honour their date range and their filters, on a fixture shared by every test
 * in the class. The fixture extends the reports fixture. It moves every document, detail, payment
 * and stock movement made so far to a moment thirty seconds before midnight. It then adds data
 * that must fall outside that moment: an invoice of today, plus two stock entries with their own
 * warehouses, supplier and serial numbers. Ids collects the values the stock routes' placeholders
 * are filled from. Each test fetches a PDF and searches its extracted words.
 */
using System.Net.Http.Json;
using GardaRix.Persistence.Database;
using GardaRix.Tests.Documents;
using GardaRix.Tests.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using UglyToad.PdfPig;

namespace GardaRix.Tests.Reports;

/// <summary>
/// The reports' fixture with its invoice-receipt and stock entry moved to 23:59:30 of a past day, then an invoice of today
/// (1 x 10.00 at 23 % and 1 x 7.77 at 13 %), and a stock entry
/// SN-17-A (article A, warehouse A, the final consumer, GR-17-A on 10 Jan 2025) and SN-17-B (article B, warehouse B,
/// supplier B, GR-17-B on 20 Jan 2025).
/// </summary>
public sealed class ReportPeriodAndFilterFixture : IAsyncLifetime
{
    /// <summary>
    /// Thirty seconds before a day's end: a report ending on that day holds this data only if it
    /// runs through the whole day.
    /// </summary>
    public static readonly DateTime LastMinute = new(2025, 3, 31, 23, 59, 30);

    public ReportsFixture Reports { get; } = new();
    public HttpClient Client => Reports.Client;
    public Dictionary<string, string> Ids { get; } = [];

    public async Task InitializeAsync()
    {
        await Reports.InitializeAsync();
        // ExecuteUpdateAsync writes to the database in one statement per table, so every row
        // present now is moved. The invoice and stock entries below are made afterwards and keep
        // their own dates.
        using (IServiceScope scope = Reports.Documents.Factory.Services.CreateScope())
        {
            GardaRixDbContext database = scope.ServiceProvider.GetRequiredService<GardaRixDbContext>();
            await database.Documents.ExecuteUpdateAsync(s => s.SetProperty(x => x.CreatedAt, LastMinute));
            await database.DocumentDetails.ExecuteUpdateAsync(s => s.SetProperty(x => x.CreatedAt, LastMinute));
            await database.DocumentPaymentMethods.ExecuteUpdateAsync(s => s.SetProperty(x => x.CreatedAt, LastMinute));
            await database.StockMovements.ExecuteUpdateAsync(s => s.SetProperty(x => x.Date, LastMinute));
        }

        DocumentsFixture documents = Reports.Documents;
        // The reduced rate is found among the VAT rates by its value, 13.
        Guid reduced = (await Client.GetJsonAsync("vat-rates")).EnumerateArray().First(x => x.GetProperty("value").GetDecimal() == 13).Id();
        // Today's invoice has one line at the first rate and one at 13 %, so the vat-rate tests
        // have a line to keep and a line to drop.
        await documents.IssueAsync(new
        {
            Type = "FT", CustomerId = DocumentsFixture.FinalConsumerId, documents.CurrencyId,
            Details = new[] { new { ArticleId = documents.ArticleA, Quantity = 1, VatRateId = documents.VatA.Id, UnitPrice = 10m }, new { ArticleId = documents.ArticleB, Quantity = 1, VatRateId = reduced, UnitPrice = 7.77m } }
        });

        // A second customer stands as supplier B, giving the supplier filters a party other than
        // the final consumer.
        Ids["supplier"] = (await Client.AddAsync("customers", new
        {
            CustomerTypeId = Finance.FinanceHttp.NormalCustomerTypeId, PriceTypeId = PosClient.NormalPriceTypeId,
            CountryId = Finance.FinanceHttp.PortugalId, Name = "Fornecedor B", FiscalNumber = "501964843", City = "Porto"
        })).ToString();
        Ids["articleB"] = documents.ArticleB.ToString();
        Ids["codeA"] = Reports.ArticleCode;
        // Article B's code is read from the API; article A's code comes from the reports fixture.
        Ids["codeB"] = (await Client.GetJsonAsync($"articles/{documents.ArticleB}")).GetProperty("code").GetString()!;
        // One pass per stock entry, giving its name suffix, article, supplier and day of the
        // month.
        foreach (var (name, article, supplier, day) in new[] { ("A", documents.ArticleA, DocumentsFixture.FinalConsumerId, 10), ("B", documents.ArticleB, Guid.Parse(Ids["supplier"]), 20) })
        {
            // Each warehouse gets one location. Its id is read back from the warehouse list
            // because the movement is booked to a location.
            Guid warehouse = await Client.AddAsync("articles/stocks/warehouses", new { Designation = $"Armazém {name}", Locations = new[] { $"L{name}" } });
            Ids[$"warehouse{name}"] = warehouse.ToString();
            Guid location = (await Client.GetJsonAsync("articles/stocks/warehouses")).EnumerateArray().Single(x => x.Id() == warehouse).GetProperty("locations")[0].Id();
            (await Client.PostAsJsonAsync("articles/stocks/movements", new
            {
                SupplierId = supplier, Date = new DateTime(2025, 1, day), DocumentNumber = $"GR-17-{name}",
                Items = new[] { new { ArticleId = article, Price = 2m, Quantity = 1m, WarehouseLocationId = location, SerialNumber = $"SN-17-{name}" } }
            })).EnsureSuccessStatusCode();
        }
    }

    public Task DisposeAsync() => Reports.DisposeAsync();
}

public sealed class ReportPeriodAndFilterTests(ReportPeriodAndFilterFixture fixture) : IClassFixture<ReportPeriodAndFilterFixture>
{
    /// <summary>
    /// Each report is asked for the single day of LastMinute. The expected text defaults to the
    /// fixture's net total. The stock movement report looks for the stock document number, and an
    /// empty string means the invoice-receipt number, which the current account prints.
    /// </summary>
    [Theory]
    [InlineData("reports/company-billing/pdf")]
    [InlineData("reports/sales-by-commission/pdf")]
    [InlineData("reports/sales-by-country/pdf")]
    [InlineData("reports/sales-by-country/detailed/pdf")]
    [InlineData("reports/sales-by-currency/pdf")]
    [InlineData("reports/sales-by-currency/detailed/pdf")]
    [InlineData("reports/sales-by-customer/pdf")]
    [InlineData("reports/sales-by-customer/detailed/pdf")]
    [InlineData("reports/sales-by-date/pdf")]
    [InlineData("reports/sales-by-document-type/pdf")]
    [InlineData("reports/sales-by-document-type/detailed/pdf")]
    [InlineData("reports/sales-by-employee/detailed/pdf")]
    [InlineData("reports/sales-by-family/detailed/pdf")]
    [InlineData("reports/sales-by-paymentcondition/pdf")]
    [InlineData("reports/sales-by-payment-condition/detailed/pdf")]
    [InlineData("reports/sales-by-paymentmethod/pdf")]
    [InlineData("reports/sales-by-payment-method/detailed/pdf")]
    [InlineData("reports/sales-by-place/detailed/pdf")]
    [InlineData("reports/sales-by-subfamily/detailed/pdf")]
    [InlineData("reports/sales-by-table/detailed/pdf")]
    [InlineData("reports/sales-by-vatrate-and-articleclass/{tax}/pdf")]
    [InlineData("reports/sales-by-vatrate-and-articletype/pdf/{tax}")]
    [InlineData("reports/sales-by-vatrate-group/detailed/{tax}/pdf")]
    [InlineData("reports/sales-by-terminal/pdf")]
    [InlineData("reports/sales-by-terminal/detailed/pdf")]
    [InlineData("reports/stock-movement/pdf", ReportsFixture.StockDocumentNumber)]
    [InlineData("customers/{customer}/currentaccount/pdf", "")]
    public async Task A_report_ending_on_a_day_holds_what_was_made_in_its_last_minute(string route, string expected = ReportsFixture.NetTotal)
    {
        string day = $"{ReportPeriodAndFilterFixture.LastMinute:yyyy-MM-dd}";
        // {tax} becomes the first VAT rate's id and {customer} the final consumer's id. Routes
        // without these placeholders pass through unchanged.
        string text = await PdfTextAsync(route.Replace("{tax}", fixture.Reports.Documents.VatA.Id.ToString())
            .Replace("{customer}", DocumentsFixture.FinalConsumerId.ToString()) + $"?StartDate={day}&EndDate={day}");

        Assert.Contains(expected == "" ? fixture.Reports.InvoiceReceiptNumber : expected, text);
    }

    [Theory]
    [InlineData("reports/sales-by-vatrate-and-articleclass/{tax}/pdf")]
    [InlineData("reports/sales-by-vatrate-and-articletype/pdf/{tax}")]
    [InlineData("reports/sales-by-vatrate-group/detailed/{tax}/pdf")]
    public async Task A_vat_rate_report_holds_only_the_lines_of_that_rate(string route)
    {
        // Only today is asked for. The moved fixture data lies on a past day, which leaves only
        // the new invoice.
        string text = await PdfTextAsync($"{route.Replace("{tax}", fixture.Reports.Documents.VatA.Id.ToString())}?StartDate={DateTime.Today:yyyy-MM-dd}&EndDate={DateTime.Today:yyyy-MM-dd}");

        // 2,30 is 10.00 × 23 %, the tax of the kept line. 7,77 and 1,01 (7.77 × 13 % = 1.0101,
        // rounded) belong to the reduced-rate line and must be absent.
        Assert.Contains("2,30", text);
        Assert.DoesNotContain("7,77", text);
        Assert.DoesNotContain("1,01", text);
    }

    /// <summary>
    /// Each row gives the route with its placeholders, a word that must appear (null when none
    /// must) and a word that must not.
    /// </summary>
    [Theory]
    [InlineData("stock/pdf?WarehouseId={warehouseA}", "SN-17-A", "SN-17-B")]
    [InlineData("stock/pdf?ArticleId={articleB}", "SN-17-B", "SN-17-A")]
    [InlineData("stock/pdf?SerialNumber=SN-17-A", "SN-17-A", "SN-17-B")]
    [InlineData("stock/pdf?StartDate={tomorrow}", null, "SN-17-A")]
    [InlineData("stock-by-article/pdf?ArticleId={articleB}", "{codeB}", "{codeA}")]
    [InlineData("stock-by-article/pdf?EndDate={yesterday}", null, "{codeA}")]
    [InlineData("stock-by-supplier/pdf?SupplierId={supplier}", "SN-17-B", "SN-17-A")]
    [InlineData("stock-by-supplier/pdf?DocumentNumber=GR-17-A", "SN-17-A", "SN-17-B")]
    [InlineData("stock-by-supplier/pdf?StartDate=2025-01-10&EndDate=2025-01-10", "SN-17-A", "SN-17-B")]
    [InlineData("stock-by-article-gain/pdf?ArticleId={articleB}", "SN-17-B", "SN-17-A")]
    [InlineData("stock-by-article-gain/pdf?CustomerId={supplier}", "SN-17-B", "SN-17-A")]
    [InlineData("stock-by-article-gain/pdf?StartDate=2025-01-15", "SN-17-B", "SN-17-A")]
    public async Task A_stock_report_keeps_only_the_rows_of_each_given_filter(string route, string? kept, string left)
    {
        // Aggregate replaces each {key} from Ids in turn; the tripled braces in the pattern
        // produce a literal {key}. {tomorrow} and {yesterday} are counted from today.
        string Fill(string value) => fixture.Ids.Aggregate(value, (x, id) => x.Replace($"{{{id.Key}}}", id.Value))
            .Replace("{tomorrow}", $"{DateTime.Today.AddDays(1):yyyy-MM-dd}").Replace("{yesterday}", $"{DateTime.Today.AddDays(-1):yyyy-MM-dd}");

        // Splitting the text into words makes each assertion a whole-word match, so a serial
        // number can't match inside a longer word.
        string[] words = (await PdfTextAsync($"reports/{Fill(route)}")).Split(' ');

        // With kept null, a filter such as a start of tomorrow is only checked for leaving rows
        // out.
        if (kept is not null) Assert.Contains(Fill(kept), words);
        Assert.DoesNotContain(Fill(left), words);
    }

    private async Task<string> PdfTextAsync(string route)
    {
        HttpResponseMessage response = await fixture.Client.GetAsync(route);
        // The failure message carries the route, the status and the body, so a failing route can
        // be told from the output.
        Assert.True(response.IsSuccessStatusCode, $"{route}: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");

        using PdfDocument pdf = PdfDocument.Open(await response.Content.ReadAsByteArrayAsync());
        // The words of every page are joined with single spaces, as in the other report tests.
        return string.Join(" ", pdf.GetPages().SelectMany(page => page.GetWords()).Select(word => word.Text));
    }
}
