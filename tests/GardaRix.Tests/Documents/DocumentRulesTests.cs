/*
 * Runs Document.CreateAsync without a database. A fake document repository supplies one series,
 * one customer, two articles and VAT rates. DispatchProxy objects answer every other repository's
 * ExistsAsync with true, and a text hasher returns its input joined as text, so the chained
 * signature can be compared as a string. Each test builds a new fake, so the series counter starts
 * at 1 and any change CreateAsync makes to it can be asserted. Invoice() gives the shared two-line
 * invoice, which tests vary with record with-expressions.
 */
using System.Reflection;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Services;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Tests.Documents;

/// <summary>
/// The rules of Document.CreateAsync: totals, credit notes, numbering from the series and signing.
/// </summary>
public class DocumentRulesTests
{
    /// <summary>
    /// The ids are new on each run. GetVatRateAsync gives 23 for Vat23 and 6 for any other id, and
    /// only the two article ids and CustomerId resolve to entities.
    /// </summary>
    private static readonly Guid Vat23 = Guid.NewGuid();
    private static readonly Guid Vat6 = Guid.NewGuid();
    private static readonly Guid ArticleA = Guid.NewGuid();
    private static readonly Guid ArticleB = Guid.NewGuid();
    private static readonly Guid CustomerId = Guid.NewGuid();

    [Fact]
    public async Task Totals_take_line_and_document_discounts_and_two_vat_rates()
    {
        FakeDocumentRepository repository = new();

        var result = await CreateAsync(repository, Invoice() with { Discount = 5 });

        Assert.True(result.IsSuccess);
        Document document = result.Value;

        // A: 2 x 10.00 less 10% less 5% = 17.10, VAT 23% = 3.93; B: 1 x 5.00 less 5% = 4.75, VAT 6% = 0.29
        DocumentDetail a = document.Details.Single(x => x.ArticleId == ArticleA);
        // 2.90 is the 2.00 line discount (10% of 20.00) plus 5% of the remaining 18.00, which is
        // 0.90.
        Assert.Equal(2.90m, a.TotalDiscount);
        Assert.Equal(17.10m, a.TotalNet);
        Assert.Equal(3.93m, a.TotalTax);
        Assert.Equal(21.03m, a.TotalFinal);
        Assert.Equal(23m, a.Tax.Percentage);

        // Document totals are sums of the lines: net 17.10 + 4.75, discount 2.90 + 0.25, tax 3.93
        // + 0.29, final 21.85 + 4.22. B's VAT of 4.75 × 6% is 0.285 and is expected as 0.29, so
        // the half cent rounds up.
        Assert.Equal(21.85m, document.TotalNet);
        Assert.Equal(3.15m, document.TotalDiscount);
        Assert.Equal(4.22m, document.TotalTax);
        Assert.Equal(26.07m, document.TotalFinal);
    }

    [Fact]
    public async Task Number_comes_from_the_series_and_moves_it_on()
    {
        FakeDocumentRepository repository = new();
        // Starting the counter at 7 shows that the number is read from the series and not counted
        // from existing documents.
        repository.Series.NextNumber = 7;

        Document document = (await CreateAsync(repository, Invoice())).Value;

        // The number is the series acronym, a slash and the counter. ATCUD is the series
        // validation code, a dash and the same counter.
        Assert.Equal("FT 2026A/7", document.Number);
        Assert.Equal("FT", document.Type);
        Assert.Equal("AAJFJ2KC-7", document.ATCUD);
        // The fake returns the same series object on every call, so the increment CreateAsync
        // makes on it can be seen here.
        Assert.Equal(8, repository.Series.NextNumber);
    }

    [Fact]
    public async Task A_draft_takes_no_number()
    {
        FakeDocumentRepository repository = new();

        Document document = (await CreateAsync(repository, Invoice() with { IsDraft = true })).Value;

        Assert.Equal(string.Empty, document.Number);
        // The counter stays at its starting 1, so a draft uses up no number in the series.
        Assert.Equal(1, repository.Series.NextNumber);
    }

    [Fact]
    public async Task Signature_is_chained_to_the_previous_document_of_the_series()
    {
        // GetLastHashAsync returns this value for any series id, and the new document's hash must
        // end with it.
        FakeDocumentRepository repository = new() { LastHash = "previous-signature" };

        Document document = (await CreateAsync(repository, Invoice())).Value;

        // With TextHasher, Hash is the plain joined input, so this checks the order of the fields
        // and the two-decimal total.
        Assert.Equal($"{document.Date};{document.SystemEntryDate};{document.Number};{document.TotalFinal:0.00};previous-signature", document.Hash);
        Assert.Equal("1", document.HashControl);
    }

    [Fact]
    public async Task A_credit_note_keeps_positive_totals_and_needs_the_document_it_credits()
    {
        FakeDocumentRepository repository = new();
        // The fake returns its one series for every type, so that series' document type must also
        // be NC for this test.
        repository.Series.DocumentType.Acronym = "NC";

        // Both calls share one repository; the first fails only because ParentId is missing, and
        // the second differs from it in that one field.
        var withoutParent = await CreateAsync(repository, Invoice() with { Type = "NC" });
        var withParent = await CreateAsync(repository, Invoice() with { Type = "NC", ParentId = Guid.NewGuid() });

        Assert.True(withoutParent.IsFailure);
        Assert.True(withParent.IsSuccess);
        Assert.True(withParent.Value.TypeAnalyzer.IsCreditNote());
        Assert.True(withParent.Value.TypeAnalyzer.MoveStock());
        Assert.True(withParent.Value.TotalFinal > 0);
        Assert.False(withParent.Value.Paid);
    }

    [Fact]
    public async Task A_document_without_lines_customer_or_known_article_is_refused()
    {
        FakeDocumentRepository repository = new();

        // Each call changes one field of an otherwise valid invoice, so each failure points to a
        // single rule.
        var noLines = await CreateAsync(repository, Invoice() with { Details = [] });
        var noCustomer = await CreateAsync(repository, Invoice() with { CustomerId = null });
        var unknownCustomer = await CreateAsync(repository, Invoice() with { CustomerId = Guid.NewGuid() });
        // The detail's article id is new, so GetArticleAsync returns null for it.
        var unknownArticle = await CreateAsync(repository, Invoice() with
        {
            Details = [new CreateDocumentDetailDto(Guid.NewGuid(), 1, Vat23, null, 1, 0, null, null)]
        });

        Assert.Equal("DocumentWithoutDetails", noLines.Error.Code);
        Assert.Equal("DocumentWithoutCustomer", noCustomer.Error.Code);
        Assert.True(unknownCustomer.IsFailure);
        Assert.True(unknownArticle.IsFailure);
        // None of the refused documents moved the series counter.
        Assert.Equal(1, repository.Series.NextNumber);
    }

    /// <summary>
    /// Detail fields as the totals test reads them: article, quantity, VAT rate id, then unit price
    /// and line discount percent (10 and 10 on A, 5 and 0 on B).
    /// </summary>
    private static CreateDocumentDto Invoice() => new()
    {
        Type = "FT",
        CustomerId = CustomerId,
        CurrencyId = Guid.NewGuid(),
        Details =
        [
            new CreateDocumentDetailDto(ArticleA, 2, Vat23, null, 10, 10, null, null),
            new CreateDocumentDetailDto(ArticleB, 1, Vat6, null, 5, 0, null, null)
        ]
    };

    /// <summary>
    /// The fake is passed both as the document repository and inside the references, so series,
    /// customer, article and VAT lookups all come from it.
    /// </summary>
    private static Task<GardaRix.Domain.Results.Result<Document>> CreateAsync(FakeDocumentRepository repository, CreateDocumentDto dto)
    {
        DocumentReferences references = new(
            repository,
            AlwaysExists<IPaymentMethodRepository>(),
            AlwaysExists<IDocumentSeriesRepository>(),
            AlwaysExists<ICurrencyRepository>(),
            AlwaysExists<ICustomerRepository>(),
            AlwaysExists<IOrderRepository>(),
            AlwaysExists<IPaymentConditionRepository>(),
            AlwaysExists<IArticleRepository>(),
            AlwaysExists<IVatRateRepository>(),
            AlwaysExists<IVatExemptionReasonRepository>());

        return Document.CreateAsync(dto, repository, references, new TextHasher(), CancellationToken.None);
    }

    /// <summary>
    /// A repository whose ExistsAsync says yes to every id.
    /// </summary>
    private static T AlwaysExists<T>() where T : class
    {
        // DispatchProxy.Create builds a T that sends every call to ExistsProxy.Invoke.
        T proxy = DispatchProxy.Create<T, ExistsProxy>();
        return proxy;
    }

    /// <summary>
    /// DispatchProxy requires a class that is not sealed and has a parameterless constructor. Any
    /// call other than ExistsAsync throws, naming the method, so a test fails at once if
    /// CreateAsync uses another member of these repositories.
    /// </summary>
    public class ExistsProxy : DispatchProxy
    {
        protected override object? Invoke(MethodInfo? targetMethod, object?[]? args) =>
            targetMethod?.Name == "ExistsAsync"
                ? Task.FromResult(true)
                : throw new NotSupportedException(targetMethod?.Name);
    }

    /// <summary>
    /// Writes what it would sign, so the chaining can be read back.
    /// </summary>
    private sealed class TextHasher : IDocumentHasher
    {
        public string HashControl => "1";

        /// <summary>
        /// The field order and the two-decimal total match the message verified in
        /// DocumentHasherTests. A null previous hash leaves the last field empty.
        /// </summary>
        public string ComputeHash(string date, string systemEntryDate, string number, decimal totalFinal, string? previousHash) =>
            $"{date};{systemEntryDate};{number};{totalFinal:0.00};{previousHash}";
    }

    private sealed class FakeDocumentRepository : IDocumentRepository
    {
        /// <summary>
        /// A range end of int.MaxValue keeps the numbering tests from reaching the end of the
        /// series.
        /// </summary>
        public DocumentSeries Series { get; } = new()
        {
            Acronym = "FT 2026A",
            NextNumber = 1,
            NumberRangeEnd = int.MaxValue,
            ATDocCodeValidationSeries = "AAJFJ2KC",
            DocumentType = new DocumentType { Acronym = "FT" }
        };

        public string? LastHash { get; init; }

        /// <summary>
        /// Says yes to every id checked through the document repository.
        /// </summary>
        public Task<bool> ExistsAsync(Guid id, CancellationToken ct = default) => Task.FromResult(true);

        public Task<DocumentSeries?> GetSeriesForTypeAsync(string type, CancellationToken ct = default) =>
            Task.FromResult<DocumentSeries?>(Series);

        public Task<string?> GetLastHashAsync(Guid seriesId, CancellationToken ct = default) => Task.FromResult(LastHash);

        /// <summary>
        /// Only CustomerId resolves, which is how the unknown-customer case fails.
        /// </summary>
        public Task<DocumentCustomer?> GetCustomerAsync(Guid customerId, CancellationToken ct = default) =>
            Task.FromResult(customerId == CustomerId ? new DocumentCustomer { Name = "Cliente", FiscalNumber = "999999990" } : null);

        public Task<Article?> GetArticleAsync(Guid articleId, CancellationToken ct = default) =>
            Task.FromResult(articleId == ArticleA || articleId == ArticleB
                ? new Article { Id = articleId, Code = "A", Designation = "Artigo" }
                : null);

        public Task<VatRate?> GetVatRateAsync(Guid vatRateId, CancellationToken ct = default) =>
            Task.FromResult<VatRate?>(new VatRate { Id = vatRateId, Value = vatRateId == Vat23 ? 23 : 6, TaxCode = "NOR", TaxType = "IVA" });

        public Task<VatExemptionReason?> GetVatExemptionReasonAsync(Guid vatExemptionReasonId, CancellationToken ct = default) =>
            Task.FromResult<VatExemptionReason?>(null);
    }
}
