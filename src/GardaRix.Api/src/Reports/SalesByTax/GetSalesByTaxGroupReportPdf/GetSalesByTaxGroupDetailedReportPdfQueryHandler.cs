/*
 * Builds the detailed sales-by-tax-group PDF for a date range. ExecuteAsync loads the report data,
 * passes it to the injected PDF generator and wraps the result with a timestamped file name.
 * GetReportDataAsync fetches company information and the matching document lines in one database
 * query, then sums the totals in memory over the loaded list.
 */
using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxGroupReportPdf;

public class GetSalesByTaxGroupDetailedReportPdfQueryHandler
    : ICommandHandler<GetSalesByTaxGroupDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByTaxGroupDetailedReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByTaxGroupDetailedReportPdfQueryHandler(
        ISalesByTaxGroupDetailedReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database
    )
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    /// <summary>
    /// Runs the data load before generating the PDF, so a cancelled or failing query produces no
    /// PDF and no response.
    /// </summary>
    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByTaxGroupDetailedReportPdfQuery query, CancellationToken ct)
    {
        var data = await GetReportDataAsync(query, ct);
        var pdf = _pdfGenerator.GeneratePdf(data);

        // The name uses local time in invariant-culture form, with slashes and spaces replaced by
        // underscores.
        var fileName =
            $"TaxGroup_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdf);
    }

    /// <summary>
    /// A null TaxId keeps lines of every tax. Otherwise only lines whose tax matches are kept.
    /// Dates are truncated to midnight first, so any time of day in the query is ignored.
    /// </summary>
    private async Task<SalesByTaxReportData> GetReportDataAsync(GetSalesByTaxGroupDetailedReportPdfQuery query, CancellationToken ct)
    {
        var startDate = query.StartDate.Date;
        // End bound is the last tick of the last day, so the range is inclusive of whole days.
        var endDate = query.EndDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only FT, FR, FS and NC documents count; status "A" and drafts are excluded. NC lines
        // have quantity and net, tax and final totals negated, so a credit note of 10.00 subtracts
        // 10.00 from the sums.
        var sales = await _database.DocumentDetails
            .Where(dd => dd.Document.CreatedAt >= startDate && dd.Document.CreatedAt <= endDate)
            .Where(dd => dd.Document.Type == "FT" || dd.Document.Type == "FR" || dd.Document.Type == "FS" || dd.Document.Type == "NC")
            .Where(dd => dd.Document.Status != "A" && dd.Document.IsDraft == false)
            .Where(dd => query.TaxId == null || dd.Tax.TaxId == query.TaxId)
            .Select(dd => new Sale
            {
                Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                TaxPercentage = dd.Tax.Percentage,
                Date = dd.CreatedAt,
                DocumentNumber = dd.Document.Number,
                ArticleCode = dd.Article.Code,
                Article = dd.Article.Designation,
            })
            .ToListAsync(ct);

        // The end tick still falls on the requested end day, so EndDate is that day. Because
        // credit-note lines are already negated, selling 3 units and crediting 1 gives a
        // SalesItemsTotalQuantity of 2.
        return new SalesByTaxReportData
        {
            Company = company,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Quantity),
        };
    }
}
