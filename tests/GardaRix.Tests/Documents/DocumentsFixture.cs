/*
 * Builds one shared test environment for the document tests. InitializeAsync creates an HTTP
 * client on the API factory and adds a current-year fiscal year with one series per document type
 * found in the database. It then reads the ids that request bodies need. Invoice builds a body
 * from those ids, IssueAsync and PayAsync post it and assert 201 Created before returning the new
 * id, and GetDocumentAsync reads a document back. InitializeAsync must run before any other
 * member, because Client and every seeded id are set only there.
 */
using System.Net;
using System.Net.Http.Json;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using GardaRix.Tests.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Tests.Documents;

/// <summary>
/// One API on a fresh database, with a fiscal year of the current year and a series for each document type, and the
/// seeded ids the documents use (the final consumer, the euro, two VAT rates, two articles, a payment method).
/// </summary>
public sealed class DocumentsFixture : IAsyncLifetime
{
    /// <summary>
    /// Static, so the test classes can use it as DocumentsFixture.FinalConsumerId without going
    /// through the fixture instance.
    /// </summary>
    public static readonly Guid FinalConsumerId = new("0cf40622-578b-417d-b50f-e945fefb5d68");

    public ApiFactory Factory { get; } = new();
    /// <summary>
    /// Stays null until InitializeAsync assigns it.
    /// </summary>
    public HttpClient Client { get; private set; } = null!;

    public string SeriesAcronym { get; private set; } = null!;
    public Guid CurrencyId { get; private set; }
    public Guid PaymentMethodId { get; private set; }
    public (Guid Id, decimal Value) VatA { get; private set; }
    public (Guid Id, decimal Value) VatB { get; private set; }
    public Guid ArticleA { get; private set; }
    public Guid ArticleB { get; private set; }

    public async Task InitializeAsync()
    {
        // Relative paths such as "documents" used by the helpers below resolve against this
        // client's base address.
        Client = Factory.CreateClient();

        using IServiceScope scope = Factory.Services.CreateScope();
        // The scope, and this context with it, is disposed when InitializeAsync returns, so the
        // context is used only for seeding and lookups here.
        GardaRixDbContext database = scope.ServiceProvider.GetRequiredService<GardaRixDbContext>();

        // A fiscal year of this year with a series for every document type, as an installation has them.
        int year = DateTime.Now.Year;
        // For a year Y the acronym is Y followed by "A", and every series designation and acronym
        // below ends with it.
        SeriesAcronym = $"{year}A";
        FiscalYear fiscalYear = new() { Code = "10", Order = 10, Designation = $"Ano {year}", Year = year, Acronym = SeriesAcronym };
        database.FiscalYears.Add(fiscalYear);
        // Each series reuses its type's code and order. Numbering starts at 1 with a range up to
        // int.MaxValue, so tests never run out of numbers.
        foreach (DocumentType documentType in await database.DocumentTypes.ToListAsync())
        {
            database.DocumentSeries.Add(new DocumentSeries
            {
                Code = documentType.Code,
                Order = documentType.Order,
                Designation = $"{documentType.Designation} {SeriesAcronym}",
                Acronym = $"{documentType.Acronym} {SeriesAcronym}",
                DocumentTypeId = documentType.Id,
                FiscalYearId = fiscalYear.Id,
                NextNumber = 1,
                NumberRangeBegin = 1,
                NumberRangeEnd = int.MaxValue
            });
        }
        // The fiscal year and all its series are written together in this single save.
        await database.SaveChangesAsync();

        // FirstAsync throws if no currency has the acronym EUR, which fails the fixture and every
        // test class using it.
        CurrencyId = await database.Currencies.Where(x => x.Acronym == "EUR").Select(x => x.Id).FirstAsync();
        // The payment method with the lowest Order is used for every receipt the helpers create.
        PaymentMethodId = await database.PaymentMethods.OrderBy(x => x.Order).Select(x => x.Id).FirstAsync();

        // Zero rates are dropped, repeated values collapse to one row, and the rest sort highest
        // first. For example, 23, 23, 13, 6 and 0 give VatA 23 and VatB 13. With fewer than two
        // distinct positive values, the indexing below throws.
        var vatRates = (await database.VatRates.Select(x => new { x.Id, x.Value }).ToListAsync())
            .Where(x => x.Value > 0).DistinctBy(x => x.Value).OrderByDescending(x => x.Value).ToList();
        VatA = (vatRates[0].Id, vatRates[0].Value);
        VatB = (vatRates[1].Id, vatRates[1].Value);

        // Takes the two articles with the lowest Order. If fewer than two exist, the indexing
        // below throws.
        List<Guid> articles = await database.Articles.OrderBy(x => x.Order).Select(x => x.Id).Take(2).ToListAsync();
        ArticleA = articles[0];
        ArticleB = articles[1];
    }

    /// <summary>
    /// An invoice body: 2 x 10.00 with a 10% discount at the first VAT rate, 1 x 5.00 at the second.
    /// </summary>
    public object Invoice(string type = "FT", Guid? parentId = null, bool isDraft = false) => new
    {
        Type = type,
        CustomerId = FinalConsumerId,
        CurrencyId,
        ParentId = parentId,
        IsDraft = isDraft,
        Details = new object[]
        {
            new { ArticleId = ArticleA, Quantity = 2, VatRateId = VatA.Id, UnitPrice = 10, Discount = 10 },
            new { ArticleId = ArticleB, Quantity = 1, VatRateId = VatB.Id, UnitPrice = 5 }
        }
    };

    /// <summary>
    /// The assertion fails the test when the API rejects the body. Tests that expect a rejection
    /// post with Client directly instead.
    /// </summary>
    public async Task<Guid> IssueAsync(object body)
    {
        HttpResponseMessage response = await Client.PostAsJsonAsync("documents", body);
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        return (await response.Content.ReadFromJsonAsync<IdResponse>())!.Id;
    }

    public async Task<DocumentResponse> GetDocumentAsync(Guid id) =>
        (await Client.GetFromJsonAsync<DocumentResponse>($"documents/{id}"))!;

    /// <summary>
    /// documentId always goes first in Documents, followed by moreDocuments. The amount is sent as
    /// both Amount and CurrencyAmount with rate 1, and the returned id is the receipt's.
    /// </summary>
    public async Task<Guid> PayAsync(Guid documentId, decimal amount, params Guid[] moreDocuments)
    {
        HttpResponseMessage response = await Client.PostAsJsonAsync("documents/pay", new
        {
            PaymentMethodId,
            CurrencyId,
            Amount = amount,
            CurrencyAmount = amount,
            ExchangeRate = 1,
            Documents = moreDocuments.Prepend(documentId)
        });
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        return (await response.Content.ReadFromJsonAsync<IdResponse>())!.Id;
    }

    /// <summary>
    /// Points the company's e-mail settings at an SMTP server on this machine.
    /// </summary>
    public async Task UseSmtpAsync(int port)
    {
        using IServiceScope scope = Factory.Services.CreateScope();
        GardaRixDbContext database = scope.ServiceProvider.GetRequiredService<GardaRixDbContext>();

        // Keys are preference tokens. Only parameters already stored under these tokens are
        // updated, and no new ones are created.
        Dictionary<string, string> values = new()
        {
            ["SEND_MAIL_SMTP_SERVER"] = "127.0.0.1",
            ["SEND_MAIL_SMTP_PORT"] = port.ToString(),
            ["SEND_MAIL_SMTP_USERNAME"] = "faturacao@example.com",
            ["SEND_MAIL_SMTP_PASSWORD"] = "secret",
            ["SEND_MAIL_SMTP_ENABLE_SSL"] = "false",
            ["SEND_MAIL_FINANCE_DOCUMENTS_HTML_BODY"] = "false"
        };

        // Contains on the key collection is translated into the database query, so only matching
        // rows are loaded.
        foreach (var parameter in await database.PreferenceParameters.Where(x => values.Keys.Contains(x.Token)).ToListAsync())
            parameter.Value = values[parameter.Token];

        await database.SaveChangesAsync();
    }

    /// <summary>
    /// The client is disposed before the factory that created it.
    /// </summary>
    public Task DisposeAsync()
    {
        Client.Dispose();
        Factory.Dispose();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Matches the id body that the create endpoints return. ReadFromJsonAsync uses web defaults,
    /// so the camel-case "id" binds to Id.
    /// </summary>
    public record IdResponse(Guid Id);

    /// <summary>
    /// Holds only the fields the tests read, and any other JSON properties in the response are
    /// ignored.
    /// </summary>
    public record DocumentResponse(
        Guid Id,
        string Number,
        string Type,
        string Status,
        string Hash,
        bool Paid,
        bool IsDraft,
        Guid? ParentId,
        decimal TotalNet,
        decimal TotalDiscount,
        decimal TotalTax,
        decimal TotalFinal,
        List<DetailResponse> Details);

    public record DetailResponse(Guid Id, Guid ArticleId, decimal Quantity, decimal Price, decimal TotalNet, decimal TotalTax, decimal TotalFinal);
}
