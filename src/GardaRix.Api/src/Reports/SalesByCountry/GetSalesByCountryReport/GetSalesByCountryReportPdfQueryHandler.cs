/*
 * Builds a sales-by-country PDF for a date range. ExecuteAsync gets the report data, passes it to
 * the PDF generator and names the file from the current local time. GetReportDataAsync widens the
 * dates to whole days, loads company information, then queries non-draft documents of types FT,
 * FR, FS and NC whose status is not "A", oldest first, as Sale rows with NC amounts negated, and
 * sums the totals. UpdateSalesWithCountryInfoAsync then fills in country names and codes with one
 * extra query.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Common;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByCountry.GetSalesByCountryReport;

public class GetSalesByCountryReportPdfQueryHandler(
    ISalesByCountryReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database)
    : ICommandHandler<GetSalesByCountryReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByCountryReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(
        GetSalesByCountryReportPdfQuery query,
        CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
        var pdfData = _pdfGenerator.GeneratePdf(reportData);
        // Takes the invariant-culture text of the local time and swaps slashes and spaces for
        // underscores, so "03/10/2024 14:05:09" becomes "03_10_2024_14:05:09"; other characters
        // are left as they are.
        var fileName = $"print_country_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfData);
    }

    private async Task<SalesByCountryReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Truncating to midnight makes the range start at the beginning of startDate, whatever
        // time of day was sent.
        var start = startDate.Date;
        // End is the last tick of endDate (e.g. 2024-03-10 becomes 2024-03-10 23:59:59.9999999), so the
        // whole end day is included.
        var end = endDate.Date.AddDays(1).AddTicks(-1);

        var companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Credit notes (NC) have their quantities and totals negated so that plain sums net them
        // off against sales: an invoice of 100 plus a credit note of 30 sums to 70. Unit Price is
        // not negated, so a line's sign follows its quantity.
        var documents = await _database.Documents
            .Where(d => d.CreatedAt >= start && d.CreatedAt <= end)
            .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                Date = d.CreatedAt,
                CountryId = d.Customer.CountryId,
                DocumentNumber = d.Number,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                Discount = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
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

        // Totals are summed in memory over the signed values already projected; an empty range
        // gives zero for each. EndDate comes from end, which is still on the same calendar day as
        // endDate.
        var reportData = new SalesByCountryReportData
        {
            Company = companyInformation,
            Sales = documents,
            StartDate = DateOnly.FromDateTime(start),
            EndDate = DateOnly.FromDateTime(end),
            NetTotal = documents.Sum(s => s.NetTotal),
            TaxTotal = documents.Sum(s => s.TaxTotal),
            DiscountTotal = documents.Sum(s => s.Discount),
            FinalTotal = documents.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = documents.Sum(s => s.Items == null ? 0 : s.Items.Sum(i => i.Quantity))
        };
        // This must run after the list is built because it reads each sale's CountryId; it changes
        // the same Sale objects that reportData.Sales holds.
        await UpdateSalesWithCountryInfoAsync(reportData.Sales, ct);
        return reportData;
    }

    private async Task UpdateSalesWithCountryInfoAsync(List<Sale> sales, CancellationToken ct)
    {
        // Distinct ids allow all countries to be loaded in one query rather than one query per
        // sale.
        var countryIds = sales.Select(s => s.CountryId).Distinct().ToList();

        var countryDict = await _database.Countries
            .Where(c => countryIds.Contains(c.Id))
            .ToDictionaryAsync(c => c.Id, c => c, ct);

        foreach (var sale in sales)
        {
            // A sale whose customer has an empty CountryId, or whose id matches no loaded country,
            // gets "?" for both the name and the code.
            if (sale.CountryId != Guid.Empty && countryDict.TryGetValue(sale.CountryId, out var country))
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
