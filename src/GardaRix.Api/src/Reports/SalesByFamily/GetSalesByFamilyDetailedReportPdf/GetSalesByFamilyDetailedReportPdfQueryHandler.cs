using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Company;
using Microsoft.EntityFrameworkCore;
using FastEndpoints;
using GardaRix.Application.Features.Reports.SalesByFamily;

namespace GardaRix.Api.Features.Reports.SalesByFamily.GetSalesByFamilyDetailedReportPdf;

/// <summary>
/// Handler for getting sales by family detailed report as PDF
/// </summary>
public class GetSalesByFamilyDetailedReportPdfQueryHandler(
    ISalesByFamilyDetailedReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database
)
    : ICommandHandler<GetSalesByFamilyDetailedReportPdfQuery, ReportPdfResponse>
{
    /// <summary>
    /// Executes the handler logic to get sales by family detailed report as PDF
    /// </summary>
    /// <param name="query">Query containing sales by family filters</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Gets sales by family detailed report as PDF</returns>
    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByFamilyDetailedReportPdfQuery query, CancellationToken ct)
    {
        // Time-of-day on the query dates is ignored, and whole days are reported.
        SalesByFamilyReportData reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
        byte[] pdfBytes = pdfGenerator.GeneratePdf(reportData);
        // Slashes and spaces in the invariant date text are replaced so the name holds no path
        // separator or blank, e.g. "03_05_2025_14:30:00". Colons remain.
        string filename = $"articlefamily_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(filename, pdfBytes);
    }

    /// <summary>
    /// Gets the report data for sales by family
    /// </summary>
    /// <param name="startDate">Start date for the report</param>
    /// <param name="endDate">End date for the report</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>Sales by family report data</returns>
    private async Task<SalesByFamilyReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        startDate = startDate.Date;
        // The end bound is the last tick of the end day, e.g. an end of 5 March becomes 5 March
        // 23:59:59.9999999, so the whole day is in the range.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        CompanyInformation? companyInformation = await companyInformationService.GetCompanyInformationAsync(ct);
        // Only FT, FR, FS and NC documents are counted, and status "A" and drafts are excluded. NC
        // lines are negated so they subtract from every total, the quantity total included.
        List<Sale> sales = await database.DocumentDetails
            .Where(dd =>
                dd.Document.CreatedAt >= startDate &&
                dd.Document.CreatedAt <= endDate &&
                (dd.Document.Type == "FT" || dd.Document.Type == "FR" || dd.Document.Type == "FS" || dd.Document.Type == "NC") &&
                dd.Document.Status != "A" &&
                dd.Document.IsDraft == false)
            .OrderBy(dd => dd.Document.CreatedAt)
            .Select(dd => new Sale
            {
                MovementStartTime = dd.Document.CreatedAt,
                DocumentNumber = dd.Document.Number,
                Code = dd.Article.Code,
                FamilyCode = dd.Article.Subfamily.Family.Code,
                Family = dd.Article.Subfamily.Family.Designation,
                Article = dd.Article.Designation,
                Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1)
            })
            .ToListAsync(ct);
        // The report dates come from the widened bounds, so EndDate is still the requested end
        // day. Company is asserted non-null here and is not checked.
        SalesByFamilyReportData data = new()
        {
            Company = companyInformation!,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Quantity)
        };
        return data;
    }
}
