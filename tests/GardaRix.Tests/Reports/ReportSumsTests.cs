/*
 * Checks report sums on one day's documents, all made through the API by one fixture shared by
 * every test. The fixture opens a day and issues several documents: an FR paid with two methods, a
 * credit note for part of it, and an FT paid by a second receipt after the first is cancelled. It
 * also issues a cancelled FT and a draft. It keeps the totals the assertions are built from: Fr,
 * FrTax, TaxB, Nc and NcTax, the note's number and the two payment methods. The session reports
 * are read as JSON, the others as PDF text.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using GardaRix.Persistence.Database;
using GardaRix.Tests.Documents;
using GardaRix.Tests.POS;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using UglyToad.PdfPig;

namespace GardaRix.Tests.Reports;

/// <summary>
/// The sums of the session, payment-method, current-account, commission and article-total-sold reports on
/// one day's data, all made by the owner through the API (the Invoice body: 2 x 10 less 10 % at the
/// first VAT rate and 1 x 5 at the second; net 23.00, discount 2.00):
/// an FR paid 15.00 with one method and the rest with another, a credit note of it for 1 x 10 less 10 % refunded with
/// the first method, an FT paid by a receipt (and a receipt of it that was cancelled), a cancelled FT and a draft.
/// </summary>
public sealed class ReportSumsTests(ReportSumsTests.Fixture fixture) : IClassFixture<ReportSumsTests.Fixture>
{
    /// <summary>
    /// Both dates are today, the day the fixture issues all its documents.
    /// </summary>
    private static readonly string Today = $"StartDate={DateTime.Today:yyyy-MM-dd}&EndDate={DateTime.Today:yyyy-MM-dd}";

    public sealed class Fixture : IAsyncLifetime
    {
        public DocumentsFixture Documents { get; } = new();
        public Guid DayId { get; private set; }
        public decimal Fr { get; private set; }
        public decimal FrTax { get; private set; }
        public decimal TaxB { get; private set; }
        public decimal Nc { get; private set; }
        public decimal NcTax { get; private set; }
        public string NcNumber { get; private set; } = null!;
        /// <summary>
        /// The first two payment methods by Order, with their designations as the reports print
        /// them.
        /// </summary>
        public (Guid Id, string Designation)[] Methods { get; private set; } = null!;
        public HttpClient Client => Documents.Client;

        public async Task InitializeAsync()
        {
            await Documents.InitializeAsync();
            DocumentsFixture d = Documents;
            using (IServiceScope scope = d.Factory.Services.CreateScope())
            {
                Methods = (await scope.ServiceProvider.GetRequiredService<GardaRixDbContext>().PaymentMethods.OrderBy(x => x.Order)
                    .Select(x => new { x.Id, x.Designation }).Take(2).ToListAsync()).Select(x => (x.Id, x.Designation)).ToArray();
            }
            // The second line's tax: 5 at the second rate, rounded to cents.
            TaxB = Math.Round(5m * d.VatB.Value / 100, 2);
            // 4.14 is the first line's tax: 2 × 10 less 10 % = 18.00, and 18.00 at 23 % = 4.14.
            FrTax = 4.14m + TaxB;
            // The net of 18 + 5 = 23, plus both taxes, gives the FR's final total.
            Fr = 23m + FrTax;
            // The day is opened before any document, and the session reports below are read by its
            // id.
            DayId = await Client.AddAsync("worksession/periods/open-day");
            // Documents are issued by the owner on a new terminal.
            HttpClient owner = d.Factory.CreateAuthenticatedClient(PosClient.OwnerUserId, await Client.AddAsync("terminals/create"));

            // 15.00 is paid by the first method and the rest by the second, so the two methods'
            // shares differ.
            Guid fr = await owner.AddAsync("documents", new
            {
                Type = "FR", CustomerId = DocumentsFixture.FinalConsumerId, d.CurrencyId,
                Details = new object[]
                {
                    new { ArticleId = d.ArticleA, Quantity = 2, VatRateId = d.VatA.Id, UnitPrice = 10, Discount = 10 },
                    new { ArticleId = d.ArticleB, Quantity = 1, VatRateId = d.VatB.Id, UnitPrice = 5 }
                },
                PaymentMethods = new[] { new { PaymentMethodId = Methods[0].Id, Amount = 15m }, new { PaymentMethodId = Methods[1].Id, Amount = Fr - 15m } }
            });
            // The computed Fr must match the server's total, since the later assertions build on
            // it.
            Assert.Equal(Fr, (await d.GetDocumentAsync(fr)).TotalFinal);
            // The credit note takes back one of the two first-article units: 9.00 net + 2.07 tax =
            // 11.07, refunded with the first method.
            Guid nc = await owner.AddAsync("documents", new
            {
                Type = "NC", CustomerId = DocumentsFixture.FinalConsumerId, d.CurrencyId, ParentId = fr,
                Details = new[] { new { ArticleId = d.ArticleA, Quantity = 1, VatRateId = d.VatA.Id, UnitPrice = 10, Discount = 10 } },
                PaymentMethods = new[] { new { PaymentMethodId = Methods[0].Id, Amount = 11.07m } }
            });
            DocumentsFixture.DocumentResponse credit = await d.GetDocumentAsync(nc);
            (Nc, NcTax, NcNumber) = (credit.TotalFinal, credit.TotalTax, credit.Number);

            // Invoice() carries the FR's lines, so paying it Fr below settles it in full.
            Guid ft = await owner.AddAsync("documents", d.Invoice());
            Guid cancelledReceipt = await owner.AddAsync("documents/pay", Pay(ft, 10m));
            // This receipt is cancelled; only the next one, for the full Fr, may count.
            Assert.Equal(HttpStatusCode.OK, await owner.PutStatusAsync($"receipts/{cancelledReceipt}/cancel", new { Reason = "Erro" }));
            await owner.AddAsync("documents/pay", Pay(ft, Fr));
            // A second FT is cancelled at once and a draft follows. Neither may appear in any sum.
            Assert.Equal(HttpStatusCode.OK, await owner.PutStatusAsync($"documents/{await owner.AddAsync("documents", d.Invoice())}/cancel", new { Reason = "Erro" }));
            await owner.AddAsync("documents", d.Invoice(isDraft: true));
        }

        /// <summary>
        /// A receipt body in the document currency at rate 1, paid with the first method.
        /// </summary>
        private object Pay(Guid document, decimal amount) => new
        {
            PaymentMethodId = Methods[0].Id, Documents.CurrencyId, Amount = amount, CurrencyAmount = amount, ExchangeRate = 1, Documents = new[] { document }
        };

        public Task DisposeAsync() => Documents.DisposeAsync();
    }

    [Fact]
    public async Task The_session_sums_each_document_line_tax_and_payment_once_without_cancelled_or_drafts_and_credit_notes_negative()
    {
        JsonElement report = await fixture.Client.GetFromJsonAsync<JsonElement>($"reports/worksession/documents/{fixture.DayId}");
        JsonElement receipts = await fixture.Client.GetFromJsonAsync<JsonElement>($"reports/worksession/receipts/{fixture.DayId}");
        // FR + FT − NC; the cancelled FT and the draft add nothing.
        decimal fr = fixture.Fr, nc = fixture.Nc, total = fr - nc + fr;

        Assert.Equal(total, report.GetProperty("total").GetDecimal());
        // One document per type, with the credit note negative.
        Assert.Equal([("FR", 1m, fr), ("FT", 1m, fr), ("NC", 1m, -nc)], Rows(report, "documentTypeReportItems"));
        // The hour and user breakdowns must count the same three documents to the same total.
        foreach (string rows in new[] { "hoursReportItems", "userReportItems" })
            Assert.Equal((3m, total), (Rows(report, rows).Sum(x => x.Quantity), Rows(report, rows).Sum(x => x.Total)));
        // The first method covers 2 documents, the FR's 15 less the NC's refund. The second covers
        // 1 document, the rest of the FR. OrderBy on Quantity == 1 puts the two-document row
        // first, since false sorts before true.
        Assert.Equal([(fixture.Methods[0].Designation, 2m, 15m - nc), (fixture.Methods[1].Designation, 1m, fr - 15m)],
            Rows(report, "paymentReportItems").OrderBy(x => x.Quantity == 1));
        // Lines: 2 + 2 at the first rate (tax 4.14 each) less 1 credited; 1 + 1 at the second.
        Assert.Equal([(2m, fixture.TaxB * 2), (3m, 4.14m * 2 - fixture.NcTax)], Rows(report, "taxReportItems").Select(x => (x.Quantity, x.Total)).OrderBy(x => x.Quantity));
        // The receipts report holds one payment, the second receipt for Fr; the cancelled receipt
        // is left out.
        Assert.Equal([(fixture.Methods[0].Designation, 1m, fr)], Rows(receipts, "paymentReportItems"));
    }

    [Fact]
    public async Task A_payment_method_report_shows_the_share_paid_with_each_method_and_the_discount()
    {
        string summary = await PdfTextAsync($"reports/sales-by-paymentmethod/pdf?{Today}");
        string detailed = await PdfTextAsync($"reports/sales-by-payment-method/detailed/pdf?{Today}");

        // FR: net 23.00, discount 2.00, paid 15.00 + the rest; NC 11.07: net 9.00, tax 2.07, discount 1.00.
        foreach (string text in new[] { summary, detailed })
        {
            // The net is 23 − 9 = 14,00 and the tax is the FR's less the NC's. The figure Fr × 2 −
            // Nc would mean the FT, paid by a receipt, was counted here too.
            Assert.Contains($"{Money(fixture.Fr - fixture.Nc)}", text);
            Assert.Contains("14,00", text);
            Assert.Contains($"{Money(fixture.FrTax - fixture.NcTax)}", text);
            Assert.DoesNotContain($"{Money(fixture.Fr * 2 - fixture.Nc)}", text);
        }
        // The first method's share of the FR's net and discount, less the NC's 9.00 and 1.00.
        Assert.Contains(Money(23m * 15 / fixture.Fr - 9), detailed);
        Assert.Contains(Money(2m * 15 / fixture.Fr - 1), summary);
        // The report's discount total: the FR's 2.00 less the NC's 1.00, printed as money.
        Assert.Contains("Desconto Cliente 1,00 ", summary);
    }

    [Fact]
    public async Task A_credit_note_is_only_a_credit_in_the_current_account()
    {
        JsonElement account = await fixture.Client.GetFromJsonAsync<JsonElement>($"customer/currentaccount/{DocumentsFixture.FinalConsumerId}?{Today}");
        // The note is found among the period's transactions by its number.
        JsonElement credit = account.GetProperty("transactions").EnumerateArray().Single(x => x.GetProperty("documentNumber").GetString() == fixture.NcNumber);

        Assert.Equal((fixture.Nc, 0m), (credit.GetProperty("credit").GetDecimal(), credit.GetProperty("debit").GetDecimal()));
        // FR credit and debit, FT debit and its receipt credit: what is left is the credit note.
        Assert.Equal(fixture.Nc, account.GetProperty("periodTotalBalance").GetDecimal());
    }

    [Fact]
    public async Task Credit_note_lines_count_negative_in_the_commission_and_article_total_sold_reports()
    {
        // The first article: 2 sold on each invoice, 1 credited, at a net 9.00 each.
        foreach (string route in new[] { "reports/sales-by-commission/pdf", "reports/article-total-sold/pdf" })
        {
            string text = await PdfTextAsync($"{route}?{Today}");
            // (2 + 2 − 1) × 9 = 27,00; 45,00 would be (2 + 2 + 1) × 9, the credited unit added.
            Assert.Contains("27,00", text);
            Assert.DoesNotContain("45,00", text);
        }
        // The total over both articles: 27 + 2 × 5 for the second article, one on each invoice,
        // gives 37,00.
        Assert.Contains("37,00", await PdfTextAsync($"reports/article-total-sold/pdf?{Today}"));
    }

    /// <summary>
    /// A row without a designation reads as empty, because the tax rows are compared without one.
    /// Sorting by designation gives a fixed order to compare against.
    /// </summary>
    private static List<(string Designation, decimal Quantity, decimal Total)> Rows(JsonElement report, string rows) =>
        report.GetProperty(rows).EnumerateArray()
            .Select(x => (x.TryGetProperty("designation", out JsonElement d) ? d.GetString()! : "", x.GetProperty("quantity").GetDecimal(), x.GetProperty("total").GetDecimal()))
            .OrderBy(x => x.Item1).ToList();

    /// <summary>
    /// pt-PT N2 gives two decimals after a comma, as the report PDFs print them.
    /// </summary>
    private static string Money(decimal value) => value.ToString("N2", new System.Globalization.CultureInfo("pt-PT"));

    private async Task<string> PdfTextAsync(string route)
    {
        HttpResponseMessage response = await fixture.Client.GetAsync(route);
        // The failure message names the route, the status and the body of a failed request.
        Assert.True(response.IsSuccessStatusCode, $"{route}: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");
        using PdfDocument pdf = PdfDocument.Open(await response.Content.ReadAsByteArrayAsync());
        return string.Join(" ", pdf.GetPages().SelectMany(page => page.GetWords()).Select(word => word.Text));
    }
}
