/*
 * Builds a company billing report as a PDF for a date range. ExecuteAsync loads the report data,
 * passes it to the injected PDF generator, and pairs the returned bytes with a timestamped file
 * name. Loading widens the range to whole days, reads the company information, and queries
 * documents of four types that are neither drafts nor in status "A". Amounts on "NC" documents are
 * negated, so they reduce the report totals.
 */
using System.Globalization;

using FastEndpoints;

using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.CompanyBilling;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.CompanyBilling.GetCompanyBillingReportPdf;
public class GetCompanyBillingReportPdfQueryHandler(
    ICompanyBillingPdfGenerator pdfGenerator,
    Application.Features.Company.ICompanyInformationService companyInfoService,
    GardaRix.Persistence.Database.GardaRixDbContext database
) : ICommandHandler<GetCompanyBillingReportPdfQuery, ReportPdfResponse>
{
    public async Task<ReportPdfResponse> ExecuteAsync(GetCompanyBillingReportPdfQuery request, CancellationToken ct)
    {
        var data = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        var fileData = pdfGenerator.GeneratePdf(data);
        var fileName = GetReportFileName();

        return new ReportPdfResponse(fileName, fileData);
    }

    private static string GetReportFileName()
    {
        // Uses the invariant date format and replaces slashes and spaces, so 03/05/2024 14:07:09
        // gives print_Company_Billing_03_05_2024_14:07:09.pdf.
        return $"print_Company_Billing_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
    }

    private async Task<CompanyBillingReportData> GetReportDataAsync(DateTime startDate, DateTime endDate,
        CancellationToken ct)
    {
        // Moving the start back to midnight makes sure that documents created earlier on the first
        // day still fall inside the range.
        startDate = startDate.Date;
        // End is the last tick of the end day, so the whole day is included; e.g. 2024-03-05 becomes
        // 2024-03-05 23:59:59.9999999.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        var companyInfo = await companyInfoService.GetCompanyInformationAsync(ct);
        // The filters, ordering and projection run in the database through EF Core. The sign flip
        // makes an "NC" total of 100 come out as -100.
        var invoices = await database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Invoice
            {
                Date = d.CreatedAt,
                Number = d.Number,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                NetTotal = (d.TotalNet * (d.Type == "NC" ? -1 : 1)),
                TaxTotal = (d.TotalTax * (d.Type == "NC" ? -1 : 1)),
                FinalTotal = (d.TotalFinal * (d.Type == "NC" ? -1 : 1))
            })
            .ToListAsync(ct);

        // The sums are taken in memory over the already signed values, and an empty list gives
        // zero totals. DateOnly of the end date is still the end day, because only the time was
        // moved to its last tick.
        var result = new CompanyBillingReportData
        {
            Company = companyInfo,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            Invoices = invoices,
            TaxTotal = invoices.Sum(i => i.TaxTotal),
            NetTotal = invoices.Sum(i => i.NetTotal),
            FinalTotal = invoices.Sum(i => i.FinalTotal)
        };

        return result;
    }
}
