/*
 * Drives the document, receipt, payment and SAF-T endpoints over HTTP through a DocumentsFixture.
 * The class shares the fixture, which supplies the client, reference ids and helpers that issue,
 * read and pay documents. Because tests share that one fixture, each test issues its own documents
 * and checks only those, finding them in lists by id or reference number and not by count.
 * Responses are read either into the fixture's typed records or as JsonElement with camel-case
 * property names. PDFs are checked through the words PdfPig extracts from them.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using UglyToad.PdfPig;

namespace GardaRix.Tests.Documents;

/// <summary>
/// Documents, receipts, payments and the SAF-T file through the API, as a client uses them.
/// </summary>
public class DocumentsApiTests(DocumentsFixture fixture) : IClassFixture<DocumentsFixture>
{
    private readonly DocumentsFixture _fixture = fixture;
    private HttpClient Client => _fixture.Client;

    [Fact]
    public async Task An_invoice_with_two_lines_and_two_vat_rates_is_issued_and_read_back()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());

        DocumentsFixture.DocumentResponse document = await _fixture.GetDocumentAsync(id);

        // VAT is recomputed from the fixture's rates on each line's net, 18 for the first line and
        // 5 for the second, rounded half away from zero to cents. The test therefore holds for
        // whatever rates the fixture uses.
        decimal taxA = Math.Round(18m * _fixture.VatA.Value / 100, 2, MidpointRounding.AwayFromZero);
        decimal taxB = Math.Round(5m * _fixture.VatB.Value / 100, 2, MidpointRounding.AwayFromZero);
        // The number starts with the document type and the fixture's series acronym.
        Assert.StartsWith($"FT {_fixture.SeriesAcronym}/", document.Number);
        Assert.Equal(2, document.Details.Count);
        Assert.Equal(23m, document.TotalNet);
        Assert.Equal(2m, document.TotalDiscount);
        Assert.Equal(taxA + taxB, document.TotalTax);
        Assert.Equal(23m + taxA + taxB, document.TotalFinal);
        Assert.False(string.IsNullOrEmpty(document.Hash));
    }

    [Fact]
    public async Task A_document_for_an_unregistered_customer_is_issued()
    {
        // The customer is given inline instead of by id, and the read-back must show the name
        // supplied here.
        var customer = new { Name = "Joao Cliente", FiscalNumber = "123456789", City = "Faro" };
        // Anonymous objects are serialised with web defaults, so property names reach the API in
        // camel case.
        var details = new[] { new { ArticleId = _fixture.ArticleA, Quantity = 1, VatRateId = _fixture.VatA.Id, UnitPrice = 3 } };

        Guid id = await _fixture.IssueAsync(new { Type = "FS", Customer = customer, _fixture.CurrencyId, Details = details });

        Assert.Equal("Joao Cliente", (await Client.GetFromJsonAsync<JsonElement>($"documents/{id}")).GetProperty("customer").GetProperty("name").GetString());
    }

    [Fact]
    public async Task A_document_without_lines_or_customer_is_refused()
    {
        // Each request lacks one required part, and each must be answered 400 and not with a
        // server error.
        var noLines = await Client.PostAsJsonAsync("documents", new { Type = "FT", CustomerId = DocumentsFixture.FinalConsumerId, _fixture.CurrencyId });
        var noCustomer = await Client.PostAsJsonAsync("documents", new
        {
            Type = "FT",
            _fixture.CurrencyId,
            Details = new[] { new { ArticleId = _fixture.ArticleA, Quantity = 1, UnitPrice = 1 } }
        });

        Assert.Equal(HttpStatusCode.BadRequest, noLines.StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, noCustomer.StatusCode);
    }

    [Fact]
    public async Task Documents_are_listed_by_type_and_payment_status()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());

        // A newly issued invoice is unpaid, so it must match this filter. A page size of 100
        // widens the first page, since other tests issue documents into the same fixture.
        JsonElement page = await Client.GetFromJsonAsync<JsonElement>("documents?types=FT&paymentStatus=Unpaid&pageSize=100");

        Assert.Contains(page.GetProperty("items").EnumerateArray(), x => x.GetProperty("id").GetGuid() == id);
    }

    [Fact]
    public async Task A_document_is_cancelled_and_an_unknown_one_is_not_found()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());

        var cancelled = await Client.PutAsJsonAsync($"documents/{id}/cancel", new { Reason = "Erro" });
        // A random id must give 404 and leave everything else unchanged.
        var unknown = await Client.PutAsJsonAsync($"documents/{Guid.NewGuid()}/cancel", new { Reason = "Erro" });

        Assert.Equal(HttpStatusCode.OK, cancelled.StatusCode);
        Assert.Equal("A", (await _fixture.GetDocumentAsync(id)).Status);
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task A_draft_is_deleted()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice(isDraft: true));

        // The draft endpoint removes the document, so a later read gives 404; a cancelled
        // document, by contrast, can still be read with status A.
        var deleted = await Client.DeleteAsync($"documents/draft/{id}");
        var read = await Client.GetAsync($"documents/{id}");

        Assert.Equal(HttpStatusCode.OK, deleted.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, read.StatusCode);
    }

    [Fact]
    public async Task Paying_an_invoice_makes_a_receipt_with_the_amount_in_words()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        decimal total = (await _fixture.GetDocumentAsync(id)).TotalFinal;

        // The full total is paid, so the invoice ends up paid; PayAsync returns the id of the
        // receipt the payment produced.
        Guid receiptId = await _fixture.PayAsync(id, total);

        JsonElement receipt = await Client.GetFromJsonAsync<JsonElement>($"receipts/{receiptId}");
        Assert.Equal(total, receipt.GetProperty("amount").GetDecimal());
        // Only the currency word is checked, so the assertion does not depend on the exact total
        // written out.
        Assert.Contains("euros", receipt.GetProperty("amountInWords").GetString());
        Assert.True((await _fixture.GetDocumentAsync(id)).Paid);
    }

    [Fact]
    public async Task Paying_an_unknown_document_is_not_found()
    {
        // A single unknown id in the document list is enough for the whole payment to be answered
        // 404.
        var response = await Client.PostAsJsonAsync("documents/pay", new
        {
            _fixture.PaymentMethodId,
            _fixture.CurrencyId,
            Amount = 10,
            Documents = new[] { Guid.NewGuid() }
        });

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    [Fact]
    public async Task Totals_show_what_is_left_to_pay()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        decimal total = (await _fixture.GetDocumentAsync(id)).TotalFinal;
        // A partial payment of 10 must leave total minus 10 to pay.
        await _fixture.PayAsync(id, 10);

        JsonElement totals = await Client.GetFromJsonAsync<JsonElement>($"documents/totals?ids={id}");

        JsonElement row = totals.EnumerateArray().Single();
        Assert.Equal(10m, row.GetProperty("totalPaid").GetDecimal());
        Assert.Equal(total - 10, row.GetProperty("totalToPay").GetDecimal());
    }

    [Fact]
    public async Task A_credit_note_reverses_an_invoice_and_both_show_their_relation()
    {
        Guid invoiceId = await _fixture.IssueAsync(_fixture.Invoice());
        // The credit note is issued with the invoice as its parent, and the relations endpoint
        // then reports it from the invoice's side.
        Guid creditNoteId = await _fixture.IssueAsync(_fixture.Invoice("NC", invoiceId));
        var invoice = await _fixture.GetDocumentAsync(invoiceId);
        var creditNote = await _fixture.GetDocumentAsync(creditNoteId);

        JsonElement relations = await Client.GetFromJsonAsync<JsonElement>($"documents/relations?documentIds={invoiceId}");

        Assert.StartsWith("NC ", creditNote.Number);
        Assert.Equal(invoiceId, creditNote.ParentId);
        Assert.Equal(invoice.TotalFinal, creditNote.TotalFinal);
        // Relations are looked up for the invoice and list the related documents by number.
        Assert.Contains(relations[0].GetProperty("relatedDocuments").EnumerateArray(), x => x.GetString() == creditNote.Number);
    }

    [Fact]
    public async Task A_credit_note_for_more_than_the_invoice_is_refused()
    {
        Guid invoiceId = await _fixture.IssueAsync(_fixture.Invoice());

        // Five units at 10 give a net of 50, more than the invoice's net of 23, so the credit
        // would exceed what it credits.
        var response = await Client.PostAsJsonAsync("documents", new
        {
            Type = "NC",
            CustomerId = DocumentsFixture.FinalConsumerId,
            _fixture.CurrencyId,
            ParentId = invoiceId,
            Details = new[] { new { ArticleId = _fixture.ArticleA, Quantity = 5, VatRateId = _fixture.VatA.Id, UnitPrice = 10 } }
        });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
    }

    [Fact]
    public async Task The_document_pdf_shows_its_number_and_copy()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        string number = (await _fixture.GetDocumentAsync(id)).Number;

        // copyNumber=2 asks for the second copy, whose PDF carries the word Duplicado.
        byte[] pdf = await Client.GetByteArrayAsync($"documents/pdf?id={id}&copyNumber=2");

        string text = PdfText(pdf);
        Assert.Contains(number, text);
        Assert.Contains("Duplicado", text);
    }

    [Fact]
    public async Task Receipts_are_listed_read_as_pdf_and_cancelled()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        Guid receiptId = await _fixture.PayAsync(id, 5);
        JsonElement receipt = await Client.GetFromJsonAsync<JsonElement>($"receipts/{receiptId}");
        // refNo is the value the test then looks for in the receipt list and in the PDF text.
        string refNo = receipt.GetProperty("refNo").GetString()!;

        JsonElement page = await Client.GetFromJsonAsync<JsonElement>("receipts?pageSize=100");
        byte[] pdf = await Client.GetByteArrayAsync($"receipts/{receiptId}/pdf");
        // Cancellation comes after the PDF is fetched, so the PDF is of the receipt while it is
        // still active.
        var cancelled = await Client.PutAsJsonAsync($"receipts/{receiptId}/cancel", new { Reason = "Erro" });
        var unknownPdf = await Client.GetAsync($"receipts/{Guid.NewGuid()}/pdf");

        Assert.Contains(page.GetProperty("items").EnumerateArray(), x => x.GetProperty("refNo").GetString() == refNo);
        Assert.Contains(refNo, PdfText(pdf));
        Assert.Equal(HttpStatusCode.NotFound, unknownPdf.StatusCode);
        Assert.Equal(HttpStatusCode.OK, cancelled.StatusCode);
        Assert.Equal("A", (await Client.GetFromJsonAsync<JsonElement>($"receipts/{receiptId}")).GetProperty("status").GetString());
    }

    [Fact]
    public async Task A_payment_is_read_by_its_id()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        Guid receiptId = await _fixture.PayAsync(id, 5);
        JsonElement receipt = await Client.GetFromJsonAsync<JsonElement>($"receipts/{receiptId}");
        // PayAsync returns only the receipt id, so the payment id is taken from the first payment
        // listed on that receipt.
        Guid paymentId = receipt.GetProperty("payments")[0].GetProperty("id").GetGuid();

        JsonElement payment = await Client.GetFromJsonAsync<JsonElement>($"payments/{paymentId}");

        Assert.Equal(5m, payment.GetProperty("creditAmount").GetDecimal());
        Assert.Equal(id, payment.GetProperty("documentId").GetGuid());
    }

    [Fact]
    public async Task Documents_details_payment_methods_and_payments_are_imported()
    {
        // A real invoice and receipt give the imports an existing series id and receipt id to
        // refer to.
        Guid sourceId = await _fixture.IssueAsync(_fixture.Invoice());
        Guid receiptId = await _fixture.PayAsync(sourceId, 1);
        Guid seriesId = (await Client.GetFromJsonAsync<JsonElement>($"documents/{sourceId}")).GetProperty("seriesId").GetGuid();
        Guid documentId = Guid.NewGuid();
        DateTime now = DateTime.Now;

        var documents = await Client.PostAsJsonAsync("documents/import", new
        {
            Documents = new[]
            {
                new
                {
                    // The imported document keeps the id given here, so the details, payment
                    // methods and payments imported next can refer to it through DocumentId.
                    Id = documentId, Number = "FT IMP/1", Hash = "imported", Type = "FT", Status = "N", StatusUser = "admin",
                    CustomerId = DocumentsFixture.FinalConsumerId, Customer = new { Name = "Consumidor Final" },
                    _fixture.CurrencyId, SerieId = seriesId, TotalFinal = 1
                }
            }
        });
        var details = await Client.PostAsJsonAsync("documents/details/import", new
        {
            DocumentDetails = new[]
            {
                new
                {
                    Id = Guid.NewGuid(), ArticleId = _fixture.ArticleA, DocumentId = documentId, Quantity = 1, Price = 1,
                    Tax = new { TaxId = _fixture.VatA.Id, Percentage = _fixture.VatA.Value }
                }
            }
        });
        var paymentMethods = await Client.PostAsJsonAsync("documents/payment-methods/import", new
        {
            PaymentMethods = new[] { new { DocumentId = documentId, _fixture.PaymentMethodId, Amount = 1 } }
        });
        var payments = await Client.PostAsJsonAsync("payments/import", new
        {
            Payments = new[] { new { Id = Guid.NewGuid(), CreditAmount = 1, DocumentId = documentId, ReceiptId = receiptId } }
        });
        // A payment for a document id that was never imported must be refused with 404.
        var paymentOfUnknownDocument = await Client.PostAsJsonAsync("payments/import", new
        {
            Payments = new[] { new { Id = Guid.NewGuid(), CreditAmount = 1, DocumentId = Guid.NewGuid(), ReceiptId = receiptId, CreatedAt = now, UpdatedAt = now } }
        });

        Assert.Equal(HttpStatusCode.OK, documents.StatusCode);
        Assert.Equal(HttpStatusCode.OK, details.StatusCode);
        Assert.Equal(HttpStatusCode.OK, paymentMethods.StatusCode);
        Assert.Equal(HttpStatusCode.OK, payments.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, paymentOfUnknownDocument.StatusCode);
        // Reading the document through the normal endpoint shows that the imported detail is
        // attached to it.
        Assert.Single((await _fixture.GetDocumentAsync(documentId)).Details);
        // The imported document's status user is shorter than the 30 characters SAF-T keeps.
        Assert.Equal(HttpStatusCode.OK, (await Client.GetAsync($"company/saft/?startDate={now:yyyy-MM-dd}&endDate={now:yyyy-MM-dd}")).StatusCode);
    }

    [Fact]
    public async Task The_saft_file_holds_the_invoice_with_its_hash()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        var document = await _fixture.GetDocumentAsync(id);
        await _fixture.PayAsync(id, document.TotalFinal);
        // SAF-T is requested for today's date only, and the invoice issued just above must fall in
        // that range.
        string today = DateTime.Now.ToString("yyyy-MM-dd");
        // The business-name parameter is set first so that the file's header can be checked; the
        // token is matched exactly as written.
        JsonElement businessName = (await Client.GetFromJsonAsync<JsonElement>("preferenceparameters")).EnumerateArray().First(x => x.GetProperty("token").GetString() == "COMPANY_BUSSINESS_NAME");
        await Client.PutAsJsonAsync($"preferenceparameters/{businessName.GetProperty("id").GetGuid()}", new { NewValue = "Loja Teste" });

        string xml = await Client.GetStringAsync($"company/saft/?startDate={today}&endDate={today}");

        Assert.Contains($"<InvoiceNo>{document.Number}</InvoiceNo>", xml);
        Assert.Contains($"<Hash>{document.Hash}</Hash>", xml);
        Assert.Contains("<BusinessName>Loja Teste</BusinessName>", xml);
        // Finds the Invoice element by any child whose value is the document number, using
        // LocalName to ignore XML namespaces. Its TaxPayable is parsed with the invariant culture,
        // so a dot decimal separator is expected.
        var invoice = System.Xml.Linq.XDocument.Parse(xml).Descendants().First(e => e.Name.LocalName == "Invoice" && e.Elements().Any(c => c.Value == document.Number));
        Assert.Equal(document.TotalTax, decimal.Parse(invoice.Descendants().First(e => e.Name.LocalName == "TaxPayable").Value, System.Globalization.CultureInfo.InvariantCulture));
    }

    [Fact]
    public async Task Documents_are_sent_by_email_and_an_unknown_one_is_not_found()
    {
        Guid id = await _fixture.IssueAsync(_fixture.Invoice());
        using SmtpSink sink = new();
        await _fixture.UseSmtpAsync(sink.Port);

        var sent = await Client.PostAsJsonAsync("documents/send-by-email", new { DocumentsIds = new[] { id }, To = "cliente@example.com", Subject = "Fatura" });
        // This request names only an unknown document id and has no subject, and it must be
        // answered 404.
        var unknown = await Client.PostAsJsonAsync("documents/send-by-email", new { DocumentsIds = new[] { Guid.NewGuid() }, To = "cliente@example.com" });

        Assert.Equal(HttpStatusCode.OK, sent.StatusCode);
        Assert.Contains("application/pdf", sink.Received);
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    /// <summary>
    /// Joins each page's words with spaces, one line per page, so values that contain spaces, such
    /// as document numbers, can be found with Contains.
    /// </summary>
    private static string PdfText(byte[] pdf)
    {
        using PdfDocument document = PdfDocument.Open(pdf);
        StringBuilder text = new();
        foreach (var page in document.GetPages())
            text.AppendLine(string.Join(" ", page.GetWords().Select(x => x.Text)));
        return text.ToString();
    }
}
