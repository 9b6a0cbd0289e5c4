/*
 * Checks the report endpoints against the ReportsFixture data, mostly by reading the text of the
 * returned PDF with PdfPig. PdfTextAsync asserts a success status and joins the words of every
 * page with single spaces, so each check is a substring or word match on that text. Sales reports
 * are filtered to today, the day the fixture made its data, and must show the net total. List
 * reports must show a serial number, document number, article code or customer name. The other
 * tests cover the current account as JSON and PDF, the work-session reports, a serial label, a
 * word count and the empty-period page, all only reading the shared fixture.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Tests.Documents;
using UglyToad.PdfPig;

namespace GardaRix.Tests.Reports;

/// <summary>
/// Each report route answers with a PDF holding a figure of the fixture's data.
/// </summary>
public sealed class ReportsTests(ReportsFixture fixture) : IClassFixture<ReportsFixture>
{
    /// <summary>
    /// Both bounds are today in yyyy-MM-dd, giving a one-day period that covers everything the
    /// fixture created.
    /// </summary>
    private static readonly string Today = $"StartDate={DateTime.Today:yyyy-MM-dd}&EndDate={DateTime.Today:yyyy-MM-dd}";

    [Theory]
    [InlineData("reports/sales-by-commission/pdf")]
    [InlineData("reports/sales-by-country/pdf")]
    [InlineData("reports/sales-by-country/detailed/pdf")]
    [InlineData("reports/sales-by-currency/pdf")]
    [InlineData("reports/sales-by-currency/detailed/pdf")]
    [InlineData("reports/sales-by-customer/pdf")]
    [InlineData("reports/sales-by-customer/detailed/pdf")]
    [InlineData("reports/sales-by-date/pdf")]
    [InlineData("reports/sales-by-document-date/detailed/pdf")]
    [InlineData("reports/sales-by-document-type/pdf")]
    [InlineData("reports/sales-by-document-type/detailed/pdf")]
    [InlineData("reports/sales-by-employee/pdf")]
    [InlineData("reports/sales-by-employee/detailed/pdf")]
    [InlineData("reports/sales-by-family/detailed/pdf")]
    [InlineData("reports/sales-by-paymentcondition/pdf")]
    [InlineData("reports/sales-by-payment-condition/detailed/pdf")]
    [InlineData("reports/sales-by-paymentmethod/pdf")]
    [InlineData("reports/sales-by-payment-method/detailed/pdf")]
    [InlineData("reports/sales-by-place/detailed/pdf")]
    [InlineData("reports/sales-by-subfamily/detailed/pdf")]
    [InlineData("reports/sales-by-table/detailed/pdf")]
    [InlineData("reports/sales-by-terminal/pdf")]
    [InlineData("reports/sales-by-terminal/detailed/pdf")]
    [InlineData("reports/sales-by-vatrate-and-articleclass/{tax}/pdf")]
    [InlineData("reports/sales-by-vatrate-and-articletype/pdf/{tax}")]
    [InlineData("reports/sales-by-vatrate-group/detailed/{tax}/pdf")]
    [InlineData("reports/company-billing/pdf")]
    [InlineData("reports/article-total-sold/pdf")]
    public async Task A_sales_report_holds_the_net_total_of_the_period(string route)
    {
        // Three routes take a VAT rate id in the path; Replace puts VatA's id into {tax} and
        // leaves the other routes unchanged.
        string text = await PdfTextAsync($"{route.Replace("{tax}", fixture.Documents.VatA.Id.ToString())}?{Today}");

        Assert.Contains(ReportsFixture.NetTotal, text);
    }

    [Theory]
    [InlineData("reports/stock/pdf", "serial")]
    [InlineData("reports/stock-by-article/pdf", "article")]
    [InlineData("reports/stock-by-supplier/pdf", "serial")]
    [InlineData("reports/stock-by-article-gain/pdf", "serial")]
    [InlineData("reports/stock-movement/pdf", "movement")]
    [InlineData("reports/article/pdf", "article")]
    [InlineData("reports/ofcustomer/pdf", "customer")]
    public async Task A_list_report_holds_its_rows(string route, string expected)
    {
        string text = await PdfTextAsync($"{route}?{Today}");

        // The second InlineData value picks the text: "serial" gives the serial number, "movement"
        // the stock document number, "article" the article code, and any other value (here
        // "customer") the final consumer's name.
        Assert.Contains(expected switch
        {
            "serial" => ReportsFixture.SerialNumber,
            "movement" => ReportsFixture.StockDocumentNumber,
            "article" => fixture.ArticleCode,
            _ => "Consumidor Final"
        }, text);
    }

    [Fact]
    public async Task A_customer_current_account_lists_its_documents_as_data_and_pdf()
    {
        // The same customer is read as JSON and as PDF; the fixture's invoice-receipt number must
        // appear in both.
        JsonElement account = await fixture.Client.GetFromJsonAsync<JsonElement>($"customer/currentaccount/{DocumentsFixture.FinalConsumerId}?{Today}");
        string text = await PdfTextAsync($"customers/{DocumentsFixture.FinalConsumerId}/currentaccount/pdf?{Today}");

        Assert.Contains(account.GetProperty("transactions").EnumerateArray(), x => x.GetProperty("documentNumber").GetString() == fixture.InvoiceReceiptNumber);
        Assert.Contains(fixture.InvoiceReceiptNumber, text);
        // A random GUID matches no customer, so the JSON route must answer 404.
        Assert.Equal(HttpStatusCode.NotFound, (await fixture.Client.GetAsync($"customer/currentaccount/{Guid.NewGuid()}?{Today}")).StatusCode);
    }

    [Fact]
    public async Task The_work_session_reports_total_its_documents_and_no_receipts()
    {
        // Both work-session reports are keyed by the fixture's opened day id, not by a date range.
        JsonElement documents = await fixture.Client.GetFromJsonAsync<JsonElement>($"reports/worksession/documents/{fixture.DayId}");
        JsonElement receipts = await fixture.Client.GetFromJsonAsync<JsonElement>($"reports/worksession/receipts/{fixture.DayId}");

        Assert.True(documents.GetProperty("total").GetDecimal() > 0);
        Assert.Contains(documents.GetProperty("articleReportItems").EnumerateArray(), x => x.GetProperty("total").GetDecimal() > 0);
        // The fixture posts no separate receipt document, so the receipts report must total 0 and
        // list no payment items.
        Assert.Equal(0m, receipts.GetProperty("total").GetDecimal());
        Assert.Empty(receipts.GetProperty("paymentReportItems").EnumerateArray());
    }

    [Fact]
    public async Task A_unique_article_label_carries_its_serial_number()
    {
        // Lists the serial-numbered units of ArticleA and takes the one with the fixture's serial;
        // Single fails if it is missing or repeated.
        JsonElement unique = (await fixture.Client.GetFromJsonAsync<JsonElement>($"articles/{fixture.Documents.ArticleA}/unique-articles"))
            .EnumerateArray().Single(x => x.GetProperty("serialNumber").GetString() == ReportsFixture.SerialNumber);

        // The label route takes the unit's own id, not the article id.
        string text = await PdfTextAsync($"articles/stocks/{unique.GetProperty("id").GetGuid()}/pdf");

        Assert.Contains($"SN: {ReportsFixture.SerialNumber}", text);
    }

    [Fact]
    public async Task The_detailed_payment_method_report_shows_each_line_final_total()
    {
        string text = await PdfTextAsync($"reports/sales-by-payment-method/detailed/pdf?{Today}");
        // Gross is net x (1 + rate / 100) rounded to cents with a comma; for a rate of 23, 37.02 x
        // 1.23 = 45.5346, which becomes "45,53".
        string final = $"{Math.Round(37.02m * (1 + fixture.Documents.VatA.Value / 100), 2):F2}".Replace('.', ',');

        // The line, its group's subtotal and the report total.
        Assert.Equal(3, text.Split(' ').Count(word => word == final));
    }

    [Fact]
    public async Task The_customers_report_counts_each_customer_once()
    {
        // No date filter is sent; the final consumer must be counted once, though the fixture used
        // it both as document customer and as movement supplier.
        string text = await PdfTextAsync("reports/ofcustomer/pdf");

        Assert.Contains("Número de Registos : 1", text);
    }

    [Fact]
    public async Task A_report_over_an_empty_period_is_the_no_content_page()
    {
        // A period in 2000 holds none of the fixture's data, which is all dated today.
        string text = await PdfTextAsync("reports/sales-by-customer/pdf?StartDate=2000-01-01&EndDate=2000-01-31");

        // The page holds only the rotated "no content" watermark, whose letters come out in another order.
        Assert.Equal(Letters("No Content. Check the Filters"), Letters(text));
    }

    /// <summary>
    /// Drops whitespace and sorts the characters, so two texts compare equal when they hold the
    /// same letters in any order, e.g. "ba a" gives "aab".
    /// </summary>
    private static string Letters(string text) => string.Concat(text.Where(c => !char.IsWhiteSpace(c)).Order());

    private async Task<string> PdfTextAsync(string route)
    {
        HttpResponseMessage response = await fixture.Client.GetAsync(route);
        // On failure the message carries the route, the numeric status and the body text.
        Assert.True(response.IsSuccessStatusCode, $"{route}: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");

        using PdfDocument pdf = PdfDocument.Open(await response.Content.ReadAsByteArrayAsync());
        // Words from all pages are joined by single spaces, which is what the Split(' ') count in
        // the payment-method test relies on.
        return string.Join(" ", pdf.GetPages().SelectMany(page => page.GetWords()).Select(word => word.Text));
    }
}
