using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace GardaRix.Tests.Documents;

/// <summary>
/// Issue 18: stock on cancelling, what a receipt puts on each document, the documents' totals, cancelled receipts,
/// the receipts list and imported payment methods, through the API.
/// </summary>
public class PaymentsAndCancellationsTests(DocumentsFixture fixture) : IClassFixture<DocumentsFixture>
{
    private readonly DocumentsFixture _fixture = fixture;
    private HttpClient Client => _fixture.Client;

    [Fact]
    public async Task Cancelling_reverses_what_the_issue_did_to_the_stock()
    {
        decimal before = await StockAsync(_fixture.ArticleA);
        Guid invoiceId = await _fixture.IssueAsync(_fixture.Invoice());
        Guid creditNoteId = await _fixture.IssueAsync(new
        {
            Type = "NC", CustomerId = DocumentsFixture.FinalConsumerId, _fixture.CurrencyId, ParentId = invoiceId,
            Details = new[] { new { ArticleId = _fixture.ArticleA, Quantity = 1, VatRateId = _fixture.VatA.Id, UnitPrice = 10, Discount = 10 } }
        });

        await Client.PutAsJsonAsync($"documents/{creditNoteId}/cancel", new { Reason = "Erro" });
        decimal afterCreditNote = await StockAsync(_fixture.ArticleA);
        await Client.PutAsJsonAsync($"documents/{invoiceId}/cancel", new { Reason = "Erro" });

        Assert.Equal(before - 2, afterCreditNote);
        Assert.Equal(before, await StockAsync(_fixture.ArticleA));
    }

    private async Task<decimal> StockAsync(Guid articleId) =>
        Assert.Single((await Client.GetFromJsonAsync<JsonElement>($"articles/stocks/totals?articleIds={articleId}")).EnumerateArray())
            .GetProperty("quantity").GetDecimal();
}
