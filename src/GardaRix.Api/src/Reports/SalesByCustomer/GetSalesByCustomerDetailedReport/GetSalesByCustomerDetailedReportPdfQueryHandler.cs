/*
 * Builds a PDF of sales per customer for a date range. ExecuteAsync gets the report data from
 * GetReportDataAsync, which loads the company information and the matching documents and then
 * computes the report totals. The finished data goes to the injected PDF generator, and the
 * returned bytes are paired with a timestamped file name. Both lookups run one after the other on
 * the same cancellation token.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Domain.ValueObjects;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Company;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace GardaRix.Api.Features.Reports.SalesByCustomer.GetSalesByCustomerDetailedReport;

/// <summary>
/// The primary constructor supplies the PDF generator, the service for the company header data, and
/// the database context that is queried directly.
/// </summary>
public class GetSalesByCustomerDetailedReportPdfQueryHandler(
    ISalesByCustomerDetailedReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database)
    : ICommandHandler<GetSalesByCustomerDetailedReportPdfQuery, ReportPdfResponse>
{
    /// <summary>
    /// Returns the PDF bytes and a file name; nothing is written to disk here.
    /// </summary>
    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByCustomerDetailedReportPdfQuery request, CancellationToken ct)
    {
        SalesByCustomerReportData reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        byte[] pdfBytes = pdfGenerator.GeneratePdf(reportData);
        // The invariant-culture timestamp keeps the name the same whatever the server's locale,
        // and the slashes and the space between date and time become underscores.
        string fileName = $"print_customer_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesByCustomerReportData> GetReportDataAsync(
        DateTime startDate,
        DateTime endDate,
        CancellationToken ct)
    {
        // Dropping the time of day means the range starts at midnight whatever time the caller
        // sent.
        startDate = startDate.Date;
        // Widens the range to whole days. Start becomes midnight of the start day and end becomes
        // the last tick of the end day, so an end date of the 10th keeps all documents of the 10th.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        CompanyInformation companyInformation = await companyInformationService.GetCompanyInformationAsync(ct);

        // Only document types FT, FR, FS and NC are counted, excluding status "A" and drafts, in
        // creation order. NC documents have their document and line totals multiplied by -1 so
        // that summing subtracts them, and so do their line quantities.
        List<Sale> sales = await database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                Date = d.CreatedAt,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                Discount = d.TotalDiscount * (decimal)(d.Type == "NC" ? -1 : 1),
                FinalTotal = d.TotalFinal * (decimal)(d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (decimal)(d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (decimal)(d.Type == "NC" ? -1 : 1),
                DocumentNumber = d.Number,
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article.Code,
                    Article = dd.Article.Designation,
                    Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                    Price = dd.Price,
                    NetTotal = dd.TotalNet * (decimal)(dd.Document.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (decimal)(dd.Document.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (decimal)(dd.Document.Type == "NC" ? -1 : 1)
                }).ToList()
            })
            .ToListAsync(ct);

        // Totals are summed in memory from the already signed sales, so credit notes offset
        // invoices: an FT with a final total of 100 and an NC with 30 give a FinalTotal of 70.
        // EndDate becomes the end day itself, because the widened end still falls on that day. A
        // sale whose Items is null adds 0 to the quantity total.
        return new SalesByCustomerReportData
        {
            Company = companyInformation,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0)
        };
    }
}
