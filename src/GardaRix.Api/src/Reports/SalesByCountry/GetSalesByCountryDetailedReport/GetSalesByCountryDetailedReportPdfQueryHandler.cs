/*
 * Builds a PDF of sales documents within a date range, with company details, report-wide totals
 * and each sale's customer country. ExecuteAsync calls GetReportDataAsync, which queries matching
 * documents with their line items, sums the totals in memory and then fills in country names and
 * codes through UpdateSalesWithCountryInfoAsync. The assembled data goes to the injected PDF
 * generator, and the bytes return with a time-stamped file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByCountry.GetSalesByCountryDetailedReport;

/// <summary>
/// Handler para gerar o relatório detalhado de Vendas por País em PDF.
/// Responsabilidade única: orquestrar a integração entre camadas.
/// </summary>
public class GetSalesByCountryDetailedReportPdfQueryHandler : ICommandHandler<GetSalesByCountryDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly IDetailedReportByCountryPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    /// <summary>
    /// The same context serves both the documents query and the countries lookup, so the two run
    /// one after the other within a single call.
    /// </summary>
    private readonly GardaRixDbContext _database;

    public GetSalesByCountryDetailedReportPdfQueryHandler(
        IDetailedReportByCountryPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByCountryDetailedReportPdfQuery query, CancellationToken ct)
    {
        // The query's dates pass through unchanged, and GetReportDataAsync widens them to whole
        // days.
        var reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
        var pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        // The current local time is formatted with the invariant culture, and slashes and spaces
        // become underscores; other characters in the formatted time, such as colons, are left in
        // the name.
        var fileName = $"print_country_report_detailed{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesByCountryReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // The start is cut to midnight, so any time of day passed in is ignored and the whole
        // first day is included.
        var fromDate = startDate.Date;
        // The end of the range becomes the last tick of the end date, whatever time of day was passed,
        // so the whole last day is covered and the report end date stays on that day.
        var toDate = endDate.Date.AddDays(1).AddTicks(-1);

        // Buscar informações da empresa
        var companyInfo = await _companyInformationService.GetCompanyInformationAsync(ct);
        
        // Documents of type NC have their amounts and line quantities negated and all other types
        // keep their sign, so NC documents reduce the sums. For example, an FT of 120 and an NC of
        // 50 give a FinalTotal of 70.
        var sales = await _database.Documents
            .Where(d =>
                d.CreatedAt >= fromDate &&
                d.CreatedAt <= toDate &&
                (d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC") &&
                d.Status != "A" && // Não Anulado
                d.IsDraft == false)
            .OrderBy(d => d.CreatedAt) // Ordenar por data e hora
            .Select(d => new Sale
            {
                Date = d.CreatedAt,
                CountryId = d.Customer.CountryId,
                Discount = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                DocumentNumber = d.Number,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article.Code,
                    Article = dd.Article.Designation,
                    Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                    Price = dd.Price,
                    NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1)
                }).ToList()
            })
            .ToListAsync(ct);

        // Totals are summed in memory from the already signed sales; a sale whose Items is null
        // counts as zero quantity.
        var reportData = new SalesByCountryReportData
        {
            Company = companyInfo,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(fromDate),
            EndDate = DateOnly.FromDateTime(toDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i=>i.Quantity) ?? 0)
        };

        // This runs after the totals because it only adds country text; it changes the same Sale
        // objects held in reportData.Sales.
        await UpdateSalesWithCountryInfoAsync(reportData.Sales, ct);

        return reportData;
    }

    /// <summary>
    /// Atualiza as vendas com informações de país e código de país.
    /// </summary>
    private async Task UpdateSalesWithCountryInfoAsync(List<Sale> sales, CancellationToken ct)
    {
        // Collecting the distinct ids first allows one countries query for the whole report
        // instead of one per sale.
        var countryIds = sales.Select(s => s.CountryId).Distinct().ToList();

        var countries = await _database.Countries
            .Where(c => countryIds.Contains(c.Id))
            .ToDictionaryAsync(c => c.Id, c => c, ct);

        foreach (var sale in sales)
        {
            // A sale with an empty CountryId, or with an id missing from the loaded countries,
            // gets "?" for both country fields.
            if (sale.CountryId != Guid.Empty && countries.TryGetValue(sale.CountryId, out var country))
            {
                sale.Country = country.Designation;
                sale.CountryCode2 = country.Code2;
            }
            else
            {
                sale.Country = "?";
                sale.CountryCode2 = "?";
            }
        }
    }
}
