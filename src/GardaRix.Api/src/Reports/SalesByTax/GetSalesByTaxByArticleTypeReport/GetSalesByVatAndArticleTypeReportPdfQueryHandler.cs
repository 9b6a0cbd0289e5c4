/*
 * Builds a PDF sales report of invoice and credit-note lines for a date range, optionally limited
 * to one tax, and returns it with a timestamped file name. ExecuteAsync first gathers the report
 * data, then hands it to the PDF generator. The data combines company information, one signed Sale
 * per matching document line, and totals of tax and quantity computed in memory.
 */
using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleType;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxByArticleTypeReport;

/// <summary>
/// FastEndpoints command handler whose dependencies arrive through the primary constructor and are
/// kept in read-only fields.
/// </summary>
public class GetSalesByVatAndArticleTypeReportPdfQueryHandler(
    ISalesByTaxByArticleTypeReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database)
    : ICommandHandler<GetSalesByTaxByArticleTypeReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByTaxByArticleTypeReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByTaxByArticleTypeReportPdfQuery query, CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(query, ct);

        var pdfBytes = _pdfGenerator.GeneratePdf(reportData);

        // The current local time is formatted with the invariant culture. Slashes and spaces
        // become underscores, while colons in the time part are left as they are.
        var fileName = $"print_vatrate_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        // A null result from the generator is replaced by an empty array, so the response always
        // carries a byte array.
        return new ReportPdfResponse(fileName, pdfBytes ?? Array.Empty<byte>());
    }

    private async Task<SalesByTaxByArticleTypeReportData> GetReportDataAsync(GetSalesByTaxByArticleTypeReportPdfQuery query, CancellationToken ct)
    {
        // Any time of day in StartDate is dropped, so the range starts at midnight.
        var startDate = query.StartDate.Date;
        // End bound is the last tick of the last day, inclusive, so that whole day is counted; the
        // start bound is midnight of the first day.
        var endDate = query.EndDate.Date.AddDays(1).AddTicks(-1);

        var companyInfo = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only types FT, FR, FS and NC are read; drafts and documents with status "A" are
        // excluded. NC lines are negated so credit notes reduce quantity and net, tax and final
        // totals.
        var sales = await _database.DocumentDetails
            .Where(dd => dd.Document.CreatedAt >= startDate && dd.Document.CreatedAt <= endDate)
            .Where(dd => dd.Document.Type == "FT" || dd.Document.Type == "FR" || dd.Document.Type == "FS" || dd.Document.Type == "NC")
            .Where(dd => dd.Document.Status != "A" && dd.Document.IsDraft == false)
            .Where(dd => query.TaxId == null || dd.Tax.TaxId == query.TaxId)
            .Select(dd => new Sale
            {
                DocumentType = dd.Document.Type,
                Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                TaxPercentage = dd.Tax.Percentage,
                Currency = dd.Document.Currency.Acronym,
            })
            .ToListAsync(ct);

        // Converting the last-tick end bound back to DateOnly gives the requested end day itself.
        // Both sums run over the already negated values, so credit notes are subtracted, and an
        // empty list gives zero.
        return new SalesByTaxByArticleTypeReportData
        {
            Company = companyInfo,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Quantity)
        };
    }
}
