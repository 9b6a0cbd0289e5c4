/*
 * Builds a sales-by-customer PDF for a requested date range. ExecuteAsync gets the report data
 * from GetReportDataAsync, passes it to the injected PDF generator and pairs the bytes with a file
 * name stamped with the current local time. GetReportDataAsync reads the company information,
 * queries non-draft documents of four types within whole days of the range, flips the sign of
 * amounts on type "NC" documents, and sums the totals in memory.
 */
using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Application.Features.Reports;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using GardaRix.Shared.Features.Company;

namespace GardaRix.Api.Features.Reports.SalesByCustomer.GetSalesByCustomerReportPdf;

/// <summary>
/// Handles GetSalesByCustomerReportPdfQuery as a FastEndpoints command handler and returns the file
/// name and PDF bytes together.
/// </summary>
public class GetSalesByCustomerReportPdfQueryHandler(
    ISalesByCustomerReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database)
    : ICommandHandler<GetSalesByCustomerReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByCustomerReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByCustomerReportPdfQuery request, CancellationToken ct)
    {
        var report = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        var pdfBytes = _pdfGenerator.GeneratePdf(report);
        // The invariant format is "MM/dd/yyyy HH:mm:ss", so 5 March 2024 at 14:30:00 gives
        // "print_customer_report_03_05_2024_14:30:00.pdf".
        var fileName = "print_customer_report_" + DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_") + ".pdf";

        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesByCustomerReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        startDate = startDate.Date;
        // The range is whole days: 2024-03-05 to 2024-03-07 becomes 00:00 on the 5th through
        // 23:59:59.9999999 on the 7th.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Results are sorted by CreatedAt, so sales appear chronologically. Type "NC" documents
        // and their lines get their quantities and totals multiplied by -1, so a 100 sale and a 30
        // "NC" add up to 70. Unit price keeps its sign.
        var sales = await _database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d => (d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC"))
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                Date = d.CreatedAt,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                Discount = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                DocumentNumber = d.Number,
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article.Code,
                    Article = dd.Article.Designation,
                    Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                    Price = dd.Price,
                    NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                }).ToList()
            }).ToListAsync(ct);

        // Totals are summed over the loaded list. An empty range gives zero in each total, and a
        // sale whose Items is null adds 0 to the quantity.
        var report = new SalesByCustomerReportData
        {
            Company = company,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0)
        };

        return report;
    }
}
