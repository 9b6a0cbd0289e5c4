/*
 * Builds a detailed PDF report of sales lines for a date range. ExecuteAsync loads the report
 * data, passes it to the injected PDF generator, and pairs the returned bytes with a timestamped
 * file name. GetReportDataAsync fetches the company information and then queries the document
 * detail lines inside the range. It keeps only the listed document types, leaves out status "A"
 * and drafts, and sums the report totals in memory.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesBySubfamily;
using GardaRix.Application.Features.Company;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace GardaRix.Api.Features.Reports.SalesBySubfamily;

/// <summary>
/// Runs as a FastEndpoints command handler, so the query object arrives as a command and the PDF
/// comes back as a ReportPdfResponse.
/// </summary>
public class GetSalesBySubfamilyDetailedReportPdfQueryHandler : ICommandHandler<GetSalesBySubfamilyDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesBySubfamilyDetailedReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesBySubfamilyDetailedReportPdfQueryHandler(
        ISalesBySubfamilyDetailedReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesBySubfamilyDetailedReportPdfQuery query, CancellationToken ct)
    {
        // Data is loaded in full before generation starts, and the PDF generator call is
        // synchronous.
        var reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
        var pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        // The name uses the current local time in invariant format; slashes and spaces become
        // underscores, but the colons of the time part stay in the name.
        var fileName = $"articleSubfamily_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesBySubfamilyReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Truncating to midnight makes entries from earlier in the first day fall inside the
        // range.
        startDate = startDate.Date;
        // The end bound becomes the last tick of the end day and is compared inclusively, so a range
        // ending on day D covers all of that day's entries.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        // The company information goes into the report unchanged and is fetched before the sales
        // query runs.
        var companyInfo = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Credit notes ("NC") have their quantity and their net, tax and final totals negated so
        // they subtract from the sums below.
        var sales = await _database.DocumentDetails
            .Where(dd => dd.Document.CreatedAt >= startDate && dd.Document.CreatedAt <= endDate)
            .Where(dd => dd.Document.Type == "FT" || dd.Document.Type == "FR" || dd.Document.Type == "FS" || dd.Document.Type == "NC")
            .Where(dd => dd.Document.Status != "A" && dd.Document.IsDraft == false)
            .OrderBy(dd => dd.Document.CreatedAt)
            .Select(dd => new Sale
            {
                SubfamilyCode = dd.Article.Subfamily.Code,
                Subfamily = dd.Article.Subfamily.Designation,
                FamilyCode = dd.Article.Subfamily.Family.Code,
                Family = dd.Article.Subfamily.Family.Designation,
                Article = dd.Article.Designation,
                ArticleCode = dd.Article.Code,
                DocumentNumber = dd.Document.Number,
                MovementStartTime = dd.Document.CreatedAt,
                Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1)
            })
            .ToListAsync(ct);

        // Totals are summed over the already-signed rows, so credit notes reduce them; an empty
        // range gives an empty Sales list and zero totals. EndDate, taken from the last tick, is
        // still the end day itself.
        return new SalesBySubfamilyReportData
        {
            Company = companyInfo,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Quantity)
        };
    }
}
