using System.Globalization;
using System.Xml.Linq;
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Infrastructure.Features.Finance.Saft.Builders;
using GardaRix.Persistence.Database;
using GardaRix.Tests.Articles;
using GardaRix.Tests.Finance;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Tests.Documents;

/// <summary>
/// The SAF-T file of a period holding invoices to a Spanish customer, to a customer without a fiscal number and to two
/// walk-in customers, a budget, a delivery note and a partial receipt.
/// </summary>
public sealed class SaftFileTests(DocumentsFixture fixture) : IClassFixture<DocumentsFixture>
{
    private readonly DocumentsFixture _fixture = fixture;

    private object Invoice(string type, Guid? customerId, object? customer = null, int unitPrice = 10, Guid? parentId = null) => new
    {
        Type = type,
        CustomerId = customerId,
        Customer = customer,
        ParentId = parentId,
        _fixture.CurrencyId,
        Details = new object[] { new { ArticleId = _fixture.ArticleA, Quantity = 2, VatRateId = _fixture.VatA.Id, UnitPrice = unitPrice } }
    };

    private object Customer(Guid countryId, string name, string? fiscalNumber) => new
    {
        CustomerTypeId = FinanceHttp.NormalCustomerTypeId, PriceTypeId = ArticlesHttp.NormalPriceTypeId,
        CountryId = countryId, Name = name, FiscalNumber = fiscalNumber
    };

    private static IEnumerable<XElement> All(XContainer xml, string name) => xml.Descendants().Where(e => e.Name.LocalName == name);

    private static string Value(XContainer xml, string name) => All(xml, name).First().Value;

    private static decimal Money(XContainer xml, string name) => decimal.Parse(Value(xml, name), CultureInfo.InvariantCulture);

    [Fact]
    public async Task The_file_holds_the_period_year_every_named_customer_status_dates_paid_amounts_and_tax_regions()
    {
        HttpClient client = _fixture.Client;
        Guid spainId;
        using (IServiceScope scope = _fixture.Factory.Services.CreateScope())
            spainId = await scope.ServiceProvider.GetRequiredService<GardaRixDbContext>().Countries.Where(c => c.Code2 == "ES").Select(c => c.Id).FirstAsync();

        Guid spanish = await client.AddAsync("customers", Customer(spainId, "Pablo Ruiz", "12345678Z"));
        Guid withoutNumber = await client.AddAsync("customers", Customer(FinanceHttp.PortugalId, "Sem Contribuinte", null));
        Guid paid = await _fixture.IssueAsync(Invoice("FT", DocumentsFixture.FinalConsumerId));
        await _fixture.IssueAsync(Invoice("FT", spanish));
        await _fixture.IssueAsync(Invoice("FT", withoutNumber));
        await _fixture.IssueAsync(Invoice("FT", null, new { Name = "Maria Avulsa", FiscalNumber = "123456789", Country = "FR" }));
        await _fixture.IssueAsync(Invoice("FT", null, new { Name = "Joao Avulso" }));
        Guid budget = await _fixture.IssueAsync(Invoice("OR", DocumentsFixture.FinalConsumerId));
        Guid deliveryNote = await _fixture.IssueAsync(Invoice("GR", DocumentsFixture.FinalConsumerId));
        // A budget and a delivery note made from those two carry them as order references.
        await _fixture.IssueAsync(Invoice("OR", DocumentsFixture.FinalConsumerId, parentId: budget));
        await _fixture.IssueAsync(Invoice("GR", DocumentsFixture.FinalConsumerId, parentId: deliveryNote));
        var invoice = await _fixture.GetDocumentAsync(paid);
        await _fixture.PayAsync(paid, 10m);
        // One receipt of 20 over a zero-total invoice and one of 12.30 (10 + 2.30 VAT).
        Guid zero = await _fixture.IssueAsync(Invoice("FT", DocumentsFixture.FinalConsumerId, unitPrice: 0));
        Guid full = await _fixture.IssueAsync(Invoice("FT", DocumentsFixture.FinalConsumerId, unitPrice: 5));
        await _fixture.PayAsync(zero, 20m, full);

        // An export from the start of last year: its fiscal year is last year's.
        int year = DateTime.Now.Year - 1;
        string range = $"startDate={year}-01-01&endDate={DateTime.Now:yyyy-MM-dd}";
        XDocument pt = XDocument.Parse(await client.GetStringAsync($"company/saft/?{range}"));

        Assert.Equal(year.ToString(), Value(pt, "FiscalYear"));

        // Every customer a document names is listed once, and every CustomerID points at one of them.
        List<XElement> customers = All(pt, "Customer").ToList();
        Assert.Equal(["Consumidor Final", "Joao Avulso", "Maria Avulsa", "Pablo Ruiz", "Sem Contribuinte"], customers.Select(c => Value(c, "CompanyName")).Order());
        Assert.Equal(customers.Count, customers.Select(c => Value(c, "CustomerID")).Distinct().Count());
        Assert.All(All(pt, "CustomerID").Where(e => e.Parent!.Name.LocalName != "Customer"),
            id => Assert.Contains(id.Value, customers.Select(c => Value(c, "CustomerID"))));
        Assert.Equal(["PT", "FR", "ES", "PT"], customers.OrderBy(c => Value(c, "CompanyName")).Skip(1).Select(c => Value(c, "Country")));

        // Status dates are the documents' and the receipt's own.
        Assert.All(All(pt, "InvoiceStatusDate").Concat(All(pt, "WorkStatusDate")).Concat(All(pt, "MovementStatusDate")).Concat(All(pt, "PaymentStatusDate")),
            date => Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), date.Value));

        // A receipt of 10 on an invoice of 24.60 (20 + 4.60 VAT): net and tax of what was paid.
        List<XElement> payments = All(pt, "Payment").ToList();
        XElement payment = payments.Single(p => All(p, "Line").Count() == 1);
        decimal net = Math.Round(10m * invoice.TotalNet / invoice.TotalFinal, 2);
        Assert.Equal(net, Money(All(payment, "Line").Single(), "CreditAmount"));
        Assert.Equal([10m - net, net, 10m], new[] { "TaxPayable", "NetTotal", "GrossTotal" }.Select(n => Money(All(payment, "DocumentTotals").Single(), n)));

        // The zero-total invoice is paid 0, with 0 net and 0 tax; the other 10.00 net and 2.30 tax.
        XElement both = payments.Single(p => All(p, "Line").Count() == 2);
        Assert.Equal([0m, 10m], All(both, "Line").Select(l => Money(l, "CreditAmount")).Order());
        Assert.Equal([2.30m, 10m, 12.30m], new[] { "TaxPayable", "NetTotal", "GrossTotal" }.Select(n => Money(All(both, "DocumentTotals").Single(), n)));

        // The Madeira and Azores rates keep their own regions.
        Assert.Equal(["PT", "PT-AC", "PT-MA"], All(pt, "TaxTableEntry").Select(e => Value(e, "TaxCountryRegion")).Distinct().Order());
        OrderReferencesFollowTheLineNumber(pt);

        // The Angolan and Mozambican builders write the period's year and the customer's own country too.
        using IServiceScope builders = _fixture.Factory.Services.CreateScope();
        ISaftEntitiesHelper helper = builders.ServiceProvider.GetRequiredService<ISaftEntitiesHelper>();
        foreach (SaftBuilder builder in new SaftBuilder[] { new AngolaSaftBuilder(helper), new MozambiqueSaftBuilder(helper) })
        {
            XDocument file = XDocument.Parse(System.Text.Encoding.UTF8.GetString((await builder.BuildAsync(new DateTime(year, 1, 1), DateTime.Now, default)).Value));
            Assert.Equal(year.ToString(), Value(file, "FiscalYear"));
            Assert.Equal("ES", Value(All(file, "Customer").Single(c => Value(c, "CompanyName") == "Pablo Ruiz"), "Country"));
            OrderReferencesFollowTheLineNumber(file);
        }
    }

    /// <summary>In the schema's order, a line's order references come right after its line number.</summary>
    private static void OrderReferencesFollowTheLineNumber(XDocument file)
    {
        Assert.Equal(2, All(file, "OrderReferences").Count());
        Assert.All(All(file, "OrderReferences"), reference => Assert.Equal("LineNumber", reference.ElementsBeforeSelf().Last().Name.LocalName));
    }
}
