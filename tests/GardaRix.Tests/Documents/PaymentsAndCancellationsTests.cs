/*
 * Every test in the class shares one DocumentsFixture, so documents, receipts and stock left by
 * earlier tests stay in the database. Each test therefore compares against values it reads first
 * or searches for its own ids. Cancel calls never check their response; their effect is verified
 * by reading state back through the API.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace GardaRix.Tests.Documents;

/// <summary>
/// Stock on cancelling, what a receipt puts on each document, the documents' totals, cancelled receipts,
/// the receipts list and imported payment methods, through the API.
/// </summary>
public class PaymentsAndCancellationsTests(DocumentsFixture fixture) : IClassFixture<DocumentsFixture>
{
    private readonly DocumentsFixture _fixture = fixture;
    /// <summary>
    /// Every request uses the fixture's client, and so the same API and database.
    /// </summary>
    private HttpClient Client => _fixture.Client;

    [Fact]
    public async Task Cancelling_reverses_what_the_issue_did_to_the_stock()
    {
        // The fixture invoice sells 2 of ArticleA.
        decimal before = await StockAsync(_fixture.ArticleA);
        Guid invoiceId = await _fixture.IssueAsync(_fixture.Invoice());
        // This credit note gives back 1 of the 2 units sold.
        Guid creditNoteId = await _fixture.IssueAsync(new
        {
            Type = "NC", CustomerId = DocumentsFixture.FinalConsumerId, _fixture.CurrencyId, ParentId = invoiceId,
            Details = new[] { new { ArticleId = _fixture.ArticleA, Quantity = 1, VatRateId = _fixture.VatA.Id, UnitPrice = 10, Discount = 10 } }
        });

        // Trace with starting stock B: the invoice leaves B-2, the credit note B-1, and cancelling
        // it B-2 again, which is what afterCreditNote must hold.
        await Client.PutAsJsonAsync($"documents/{creditNoteId}/cancel", new { Reason = "Erro" });
        decimal afterCreditNote = await StockAsync(_fixture.ArticleA);
        await Client.PutAsJsonAsync($"documents/{invoiceId}/cancel", new { Reason = "Erro" });
        // A second cancel of the same invoice; the final assertion of B shows the stock was not
        // restored twice.
        await Client.PutAsJsonAsync($"documents/{invoiceId}/cancel", new { Reason = "Outra vez" });

        Assert.Equal(before - 2, afterCreditNote);
        Assert.Equal(before, await StockAsync(_fixture.ArticleA));
    }

    [Fact]
    public async Task Credit_notes_together_credit_no_more_than_the_invoice_sold_leaving_out_cancelled_ones()
    {
        Guid invoiceId = await _fixture.IssueAsync(_fixture.Invoice());
        // Credits the given quantity of ArticleA at the invoice line's price and discount.
        object CreditNote(int quantity) => new
        {
            Type = "NC", CustomerId = DocumentsFixture.FinalConsumerId, _fixture.CurrencyId, ParentId = invoiceId,
            Details = new[] { new { ArticleId = _fixture.ArticleA, Quantity = quantity, VatRateId = _fixture.VatA.Id, UnitPrice = 10, Discount = 10 } }
        };

        // The invoice sold 2 and 1 is already credited, so crediting 2 more (3 in total) must be
        // refused with 400.
        Guid first = await _fixture.IssueAsync(CreditNote(1));
        Assert.Equal(HttpStatusCode.BadRequest, (await Client.PostAsJsonAsync("documents", CreditNote(2))).StatusCode);
        // Once the first note is cancelled it no longer counts, so crediting 2 fits and
        // IssueAsync's Created assertion passes.
        await Client.PutAsJsonAsync($"documents/{first}/cancel", new { Reason = "Erro" });
        await _fixture.IssueAsync(CreditNote(2));
    }

    [Fact]
    public async Task One_receipt_for_two_partly_paid_invoices_pays_what_each_still_owes_and_is_listed_once()
    {
        Guid a = await _fixture.IssueAsync(_fixture.Invoice());
        Guid b = await _fixture.IssueAsync(_fixture.Invoice());
        // Both invoices come from the same body, so they share this total.
        decimal total = (await _fixture.GetDocumentAsync(a)).TotalFinal;
        // Leaves a owing 10 and b owing 20, so the receipt of 30 below should split exactly 10 and
        // 20.
        await _fixture.PayAsync(a, total - 10);
        await _fixture.PayAsync(b, total - 20);

        HttpResponseMessage paid = await Client.PostAsJsonAsync("documents/pay", new
        {
            _fixture.PaymentMethodId, _fixture.CurrencyId, Amount = 30, CurrencyAmount = 30, ExchangeRate = 1, Documents = new[] { a, b }
        });
        Guid receiptId = (await paid.Content.ReadFromJsonAsync<DocumentsFixture.IdResponse>())!.Id;
        JsonElement receipt = await Client.GetFromJsonAsync<JsonElement>($"receipts/{receiptId}");
        string refNo = receipt.GetProperty("refNo").GetString()!;
        // Searches by the receipt's own reference, so exactly one row means the receipt is not
        // listed once per document it paid.
        JsonElement page = await Client.GetFromJsonAsync<JsonElement>($"receipts?search={Uri.EscapeDataString(refNo)}&pageSize=100");

        // ToDictionary throws on a repeated documentId, so this step also requires one payment
        // line per document.
        var credited = receipt.GetProperty("payments").EnumerateArray().ToDictionary(x => x.GetProperty("documentId").GetGuid(), x => x.GetProperty("creditAmount").GetDecimal());
        Assert.Equal(new Dictionary<Guid, decimal> { [a] = 10, [b] = 20 }, credited);
        Assert.True((await _fixture.GetDocumentAsync(a)).Paid && (await _fixture.GetDocumentAsync(b)).Paid);
        Assert.Equal(30m, Assert.Single(page.GetProperty("items").EnumerateArray()).GetProperty("amount").GetDecimal());
        Assert.Equal(1, page.GetProperty("totalItems").GetInt32());
    }

    [Fact]
    public async Task Totals_list_an_unpaid_document_with_nothing_paid()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        decimal total = (await _fixture.GetDocumentAsync(id)).TotalFinal;

        // Asks for a single id and expects exactly one row back.
        JsonElement row = Assert.Single((await Client.GetFromJsonAsync<JsonElement>($"documents/totals?ids={id}")).EnumerateArray());

        Assert.Equal(id, row.GetProperty("documentId").GetGuid());
        Assert.Equal(0m, row.GetProperty("totalPaid").GetDecimal());
        Assert.Equal(total, row.GetProperty("totalToPay").GetDecimal());
    }

    [Fact]
    public async Task Cancelling_a_receipt_makes_the_invoice_it_paid_unpaid_and_payable_again()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        decimal total = (await _fixture.GetDocumentAsync(id)).TotalFinal;
        // Pays the whole total, so the invoice becomes paid.
        Guid receiptId = await _fixture.PayAsync(id, total);

        await Client.PutAsJsonAsync($"receipts/{receiptId}/cancel", new { Reason = "Erro" });

        Assert.False((await _fixture.GetDocumentAsync(id)).Paid);
        // Paying the full total again succeeds only if the cancelled receipt no longer counts
        // against the invoice.
        await _fixture.PayAsync(id, total);
        Assert.True((await _fixture.GetDocumentAsync(id)).Paid);
    }

    [Fact]
    public async Task An_imported_document_payment_method_keeps_its_id()
    {
        Guid documentId = await _fixture.IssueAsync(_fixture.Invoice());
        // The id is chosen by the test so it can be compared after the import.
        Guid id = Guid.NewGuid();

        HttpResponseMessage response = await Client.PostAsJsonAsync("documents/payment-methods/import", new
        {
            PaymentMethods = new[] { new { Id = id, DocumentId = documentId, _fixture.PaymentMethodId, Amount = 1 } }
        });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        JsonElement document = await Client.GetFromJsonAsync<JsonElement>($"documents/{documentId}");
        Assert.Equal(id, Assert.Single(document.GetProperty("paymentMethods").EnumerateArray()).GetProperty("id").GetGuid());
    }

    /// <summary>
    /// Reads the stock totals row for a single article and fails unless exactly one row comes back.
    /// </summary>
    private async Task<decimal> StockAsync(Guid articleId) =>
        Assert.Single((await Client.GetFromJsonAsync<JsonElement>($"articles/stocks/totals?articleIds={articleId}")).EnumerateArray())
            .GetProperty("quantity").GetDecimal();
}
