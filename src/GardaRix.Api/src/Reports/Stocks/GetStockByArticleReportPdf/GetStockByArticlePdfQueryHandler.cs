/*
 * Builds the stock-by-article PDF from warehouse article rows filtered by the query. ExecuteAsync
 * first calls GetReportDataAsync, which loads the rows and pairs them with company information. It
 * then passes that data to the PDF generator and names the file after the current local time.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Stocks;
using Article = GardaRix.Application.Features.Reports.Stocks.Article;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockByArticleReportPdf;

public class GetStockByArticlePdfQueryHandler(
    IStockByArticleReportPdfGenerator reportPdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database)
    : ICommandHandler<GetStockByArticlePdfQuery, ReportPdfResponse>
{
    private readonly IStockByArticleReportPdfGenerator _reportPdfGenerator = reportPdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(
          GetStockByArticlePdfQuery query,
          CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(query, ct);
        var pdfContent = _reportPdfGenerator.GeneratePdf(reportData);
        // The invariant-culture form MM/dd/yyyy HH:mm:ss has its slashes and its space turned into
        // underscores, while the colons remain.
        string fileName = $"print_stock_by_article_{DateTime.Now
            .ToString(CultureInfo.InvariantCulture)
            .Replace("/", "_")
            .Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfContent);
    }

    private async Task<StockReportData> GetReportDataAsync(GetStockByArticlePdfQuery query, CancellationToken ct)
    {
        var warehouseArticles = await _database.WarehouseArticles
            .Where(wa => query.ArticleId == Guid.Empty || wa.ArticleId == query.ArticleId)
            .Where(wa => query.StartDate == default || wa.CreatedAt >= query.StartDate.Date)
            .Where(wa => query.EndDate == default || wa.CreatedAt <= query.EndDate.Date.AddDays(1).AddTicks(-1))
            .Select(wa => new Article
            {
                Code = wa.Article.Code,
                Designation = wa.Article.Designation,
                Quantity = wa.Quantity,
                Price = wa.Article.Price1!.Value,
                Family = wa.Article.Subfamily!.Family!.Designation,
                Subfamily = wa.Article.Subfamily!.Designation
            }).ToListAsync(ct);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        var reportData = new StockReportData
        {
            Company = company,
            Articles = warehouseArticles
        };

        return reportData;
    }
}
