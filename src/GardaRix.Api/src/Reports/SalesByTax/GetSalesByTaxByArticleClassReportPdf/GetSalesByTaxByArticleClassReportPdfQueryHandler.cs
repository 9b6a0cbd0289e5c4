/*
 * Builds a sales-by-tax report PDF grouped on article class for a date range, optionally limited
 * to one tax. ExecuteAsync first gathers the report data (company information plus signed sales
 * lines from document details, with their totals), then hands that data to the PDF generator and
 * wraps the bytes with a generated file name. The handler keeps no state between calls beyond its
 * injected services.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Reports.Common;
using Microsoft.EntityFrameworkCore;
using System.Globalization;
using System.Security.Claims;

namespace GardaRix.Api.Features.Reports.SalesByTax.GetSalesByTaxByArticleClassReportPdf;

public class GetSalesByTaxByArticleClassReportPdfQueryHandler(
    Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass.ISalesByTaxByArticleClassReportPdfGenerator pdfGenerator,
    Application.Features.Company.ICompanyInformationService companyInformationService,
    Persistence.Database.GardaRixDbContext database) : ICommandHandler<GetSalesByTaxByArticleClassReportPdfQuery, ReportPdfResponse>
{
    private readonly Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass.ISalesByTaxByArticleClassReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly Application.Features.Company.ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly Persistence.Database.GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByTaxByArticleClassReportPdfQuery query, CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(query, ct);
        byte[] pdfBytes = _pdfGenerator.GeneratePdf(reportData);

        // The name uses the server's current local time, not the report range. Only slashes and
        // spaces become underscores, so the colons of the time part stay in the name.
        var fileName = $"print_tax_articleclass_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        // A null result from the generator becomes an empty array, so the response always carries
        // bytes.
        return new ReportPdfResponse(fileName, pdfBytes ?? Array.Empty<byte>());
    }

    /// <summary>
    /// Selects lines of FT, FR, FS and NC documents created within the range. A null TaxId keeps
    /// lines of every tax; otherwise only lines with that tax are kept.
    /// </summary>
    private async Task<Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass.SalesByTaxByArticleClassReportData> GetReportDataAsync(GetSalesByTaxByArticleClassReportPdfQuery query, CancellationToken ct)
    {
        // Dropping the time part makes the start inclusive from midnight of the start day.
        var startDate = query.StartDate.Date;
        // End is the last tick of the end day: EndDate 2024-03-31 gives 31 Mar 23:59:59.9999999, and
        // CreatedAt is compared inclusively, so the whole day is counted.
        var endDate = query.EndDate.Date.AddDays(1).AddTicks(-1);

        var companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Credit notes (NC) are negated in quantity and in net, tax and final totals so they
        // subtract from invoice sales.
        // Documents with status "A" and drafts are excluded.
        var salesData = await _database.DocumentDetails
            .Where(dd => dd.Document.CreatedAt >= startDate && dd.Document.CreatedAt <= endDate)
            .Where(dd => dd.Document.Type == "FT" || dd.Document.Type == "FR" || dd.Document.Type == "FS" ||
                         dd.Document.Type == "NC")
            .Where(dd => dd.Document.Status != "A" && dd.Document.IsDraft == false)
            .Where(dd => query.TaxId == null || dd.Tax.TaxId == query.TaxId)
            .Select(dd => new Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass.Sale
            {
                Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                TaxPercentage = dd.Tax.Percentage,
                ArticleClass = dd.Article.Class.Designation,
                Currency = dd.Document.Currency.Acronym,
            })
            .ToListAsync(ct);

        // Both totals are summed over the signed values, so credit notes lower them. An empty
        // sales list gives zero totals. EndDate reduces the last-tick end back to the query's end
        // day.
        var reportData = new Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass.SalesByTaxByArticleClassReportData
        {
            Company = companyInformation,
            Sales = salesData,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            TaxTotal = salesData.Sum(s => s.TaxTotal),
            SalesItemsTotalQuantity = salesData.Sum(s => s.Quantity),
        };
        return reportData;
    }
}
