/*
 * Builds report PDFs straight from in-memory report data through the generators, with no API or
 * database, then reads the words back with PdfPig and checks the printed figures. Figures are
 * matched as the generators print them, with a comma before the decimals. Each test gives a few
 * rows chosen so that a wrong grouping or sum would print a number the assertions reject. The
 * faults caught are a total repeated on each row, a discount scaled by net, a count run across
 * groups, and same-named groups merged.
 */
using GardaRix.Application.Features.Reports.Customers;
using GardaRix.Application.Features.Reports.SalesByCommission;
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Application.Features.Reports.SalesByTable;
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Customers;
using GardaRix.Infrastructure.Features.Reports.SalesByCommission;
using GardaRix.Infrastructure.Features.Reports.SalesByCountry;
using GardaRix.Infrastructure.Features.Reports.SalesByCurrency;
using GardaRix.Infrastructure.Features.Reports.SalesByCustomer;
using GardaRix.Infrastructure.Features.Reports.SalesByEmployee;
using GardaRix.Infrastructure.Features.Reports.SalesByTable;
using GardaRix.Infrastructure.Features.Reports.Stocks.ByArticle;
using GardaRix.Shared.Features.Company;
using UglyToad.PdfPig;
using CommissionSale = GardaRix.Application.Features.Reports.SalesByCommission.Sale;
using CountrySale = GardaRix.Application.Features.Reports.SalesByCountry.Sale;
using CurrencySale = GardaRix.Application.Features.Reports.SalesByCurrency.Sale;
using CustomerSale = GardaRix.Application.Features.Reports.SalesByCustomer.Sale;
using EmployeeSale = GardaRix.Application.Features.Reports.SalesByEmployee.Sale;

namespace GardaRix.Tests.Reports;

/// <summary>
/// The figures that the report models print from the data they are given.
/// </summary>
public sealed class ReportModelFiguresTests
{
    /// <summary>
    /// Shared header data for every report; only the company name is set.
    /// </summary>
    private static readonly CompanyInformation Company = new() { Name = "Empresa" };

    /// <summary>
    /// xUnit builds a new instance for each test, so the QuestPDF license is set before any PDF is
    /// made.
    /// </summary>
    public ReportModelFiguresTests() => QuestPDF.Settings.License = QuestPDF.Infrastructure.LicenseType.Community;

    [Fact]
    public void The_commission_report_prints_net_times_rate_per_user_and_the_mean_discount()
    {
        // Two user ids, so the lines split into two user groups.
        Guid ana = Guid.NewGuid(), rui = Guid.NewGuid();
        // Each line has price 10, quantity 1 and discount 10. Only the user, rate, article and net
        // vary.
        CommissionSale Line(Guid user, string name, decimal rate, string article, decimal net) =>
            new() { Date = DateTime.Today, UserId = user, User = name, UserCommission = rate, Article = article, Price = 10, Quantity = 1, Discount = 10, NetTotal = net };

        string text = Text(new SalesByCommissionReportPdfGenerator().GeneratePdf(new SalesByCommissionReportData
        {
            Company = Company,
            Sales = [Line(ana, "Ana", 5.5m, "Caneta", 60), Line(ana, "Ana", 5.5m, "Caneta", 40), Line(rui, "Rui", 10, "Lapis", 30)]
        }));

        // The first user's two lines of one article merge into one row: quantity 2, net 60 + 40 =
        // 100, commission 100 × 5.5 % = 5,50.
        Assert.Contains("Caneta 10,00 2,00 10,00 % 100,00 5,50", text);
        // Per-user totals: 5,50 for the first user and 30 × 10 % = 3,00 for the second.
        Assert.Contains("Total comissão utilizador : 5,50", text);
        Assert.Contains("Total comissão utilizador : 3,00", text);
    }

    [Fact]
    public void The_detailed_employee_report_prints_each_item_row_its_own_total()
    {
        List<GardaRix.Application.Features.Reports.SalesByEmployee.SaleItem> items = [new() { Designation = "A", Quantity = 1, FinalTotal = 10.00m }, new() { Designation = "B", Quantity = 1, FinalTotal = 20.00m }, new() { Designation = "C", Quantity = 1, FinalTotal = 27.01m }];
        string text = Text(new SalesByEmployeeDetailedReportPdfGenerator().GeneratePdf(new SalesByEmployeeReportData
        {
            Company = Company,
            FinalTotal = 57.01m,
            Sales = [new EmployeeSale { Employee = "Ana", Date = DateTime.Today, FinalTotal = 57.01m, Items = items }]
        }));

        // The item total must appear as a whole word. A row printing the group total instead of
        // its own would lose 27,01.
        Assert.Contains("27,01", text.Split(' '));
        // The group's subtotal and the report total only.
        Assert.Equal(2, text.Split(' ').Count(word => word == "57,01"));
    }

    [Fact]
    public void The_country_currency_and_customer_reports_print_the_group_discount_as_summed()
    {
        // Each report gets the same two-sale group: discounts 0.50 + 1 = 1.50 on nets 40 + 50 =
        // 90.
        string[] texts =
        [
            Text(new SalesByCountryReportPdfGenerator().GeneratePdf(new SalesByCountryReportData { Company = Company, DiscountTotal = 1.50m, Sales = [new CountrySale { Country = "Portugal", Discount = 0.50m, NetTotal = 40 }, new CountrySale { Country = "Portugal", Discount = 1, NetTotal = 50 }] })),
            Text(new SalesByCurrencyReportPdfGenerator().GeneratePdf(new SalesByCurrencyReportData { Company = Company, DiscountTotal = 1.50m, Sales = [new CurrencySale { Currency = "Euro", Discount = 0.50m, NetTotal = 40 }, new CurrencySale { Currency = "Euro", Discount = 1, NetTotal = 50 }] })),
            Text(new SalesByCustomerReportPdfGenerator().GeneratePdf(new SalesByCustomerReportData { Company = Company, DiscountTotal = 1.50m, Sales = [new CustomerSale { Customer = "Ana", Discount = 0.50m, NetTotal = 40 }, new CustomerSale { Customer = "Ana", Discount = 1, NetTotal = 50 }] }))
        ];

        // The group's discount and the report's total: 1,50 (not 1,50 × 90 / 100 = 1,35).
        Assert.All(texts, text => Assert.Equal(2, text.Split(' ').Count(word => word == "1,50")));
    }

    [Fact]
    public void The_customers_report_counts_each_type_on_its_own()
    {
        // The customers differ only by type.
        Customer Of(string type) => new() { Name = "C", Type = type, TypeCode = type };
        string text = Text(new CustomersReportPdfGenerator().GeneratePdf(new CustomersReportData { Company = Company, Customers = [Of("A"), Of("A"), Of("A"), Of("B"), Of("B")] }));

        // There are three of one type and two of the other, and each group counts its own. A 5
        // would be a count run over both groups.
        Assert.Contains("Número de Registos : 3", text);
        Assert.Contains("Número de Registos : 2", text);
        Assert.DoesNotContain("Número de Registos : 5", text);
    }

    [Fact]
    public void The_detailed_table_report_parts_same_named_tables_of_two_places_and_totals_once()
    {
        // Each order has one item, so every table has a group to print.
        Order Of(string place, string table) => new() { Place = place, Table = table, Items = [new() { Designation = "X", Quantity = 1 }] };
        string text = Text(new SalesByTableDetailedReportPdfGenerator().GeneratePdf(new SalesByTableReportData
        {
            Company = Company,
            Orders = [Of("Sala", "1"), Of("Esplanada", "1"), Of("Sala", "2")]
        }));

        // Both tables named 1 print apart, each prefixed by its place.
        Assert.Contains("(Sala)/ 1", text);
        Assert.Contains("(Esplanada)/ 1", text);
        Assert.Contains("(Sala)/ 2", text);
        // Totais appearing once as a word means the report prints a single totals section.
        Assert.Equal(1, text.Split(' ').Count(word => word == "Totais"));
    }

    [Fact]
    public void The_stock_by_article_report_counts_each_family_on_its_own()
    {
        Article Of(string family, string designation) => new() { Family = family, Designation = designation };
        // Two articles in the first family and one in the second, so the counts are 2 and 1.
        string text = Text(new StockByArticleReportPdfGenerator().GeneratePdf(new StockReportData { Company = Company, Articles = [Of("F1", "A"), Of("F1", "B"), Of("F2", "C")] }));

        Assert.Contains("Número de Registos : 2", text);
        Assert.Contains("Número de Registos : 1", text);
    }

    [Fact]
    public void The_customer_reports_part_same_named_customers_by_tax_number()
    {
        // Two sales to customers with one name but different tax numbers.
        SalesByCustomerReportData data = new()
        {
            Company = Company,
            Sales = [new CustomerSale { Customer = "Ana", CustomerFiscalNumber = "111", Items = [] }, new CustomerSale { Customer = "Ana", CustomerFiscalNumber = "222", Items = [] }]
        };

        // The second customer prints as its own group, with its tax number in front, in both the
        // summary and the detailed report.
        Assert.Contains("(222) Ana", Text(new SalesByCustomerReportPdfGenerator().GeneratePdf(data)));
        Assert.Contains("(222) Ana", Text(new SalesByCustomerDetailedReportPdfGenerator().GeneratePdf(data)));
    }

    private static string Text(byte[] pdf)
    {
        using PdfDocument document = PdfDocument.Open(pdf);
        // The words of all pages are joined by single spaces, so multi-word phrases match whatever
        // spacing the PDF used.
        return string.Join(" ", document.GetPages().SelectMany(page => page.GetWords()).Select(word => word.Text));
    }
}
