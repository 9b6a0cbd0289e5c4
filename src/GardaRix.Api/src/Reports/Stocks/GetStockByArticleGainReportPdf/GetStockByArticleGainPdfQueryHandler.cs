/*
 * Builds the stock-by-article gain PDF. It selects in-stock, serial-numbered warehouse articles
 * that pass the optional filters, then fills each with purchase details from a positive stock
 * movement, attaches company information, and hands everything to the PDF generator. The
 * enrichment query depends on the serial numbers returned by the filtering query, so the two must
 * run in that order on the same context. The response pairs the PDF bytes with a timestamped file
 * name.
 */
using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Stocks;
using Article = GardaRix.Application.Features.Reports.Stocks.Article;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockByArticleGainReportPdf;

public class GetStockByArticleGainPdfQueryHandler :
    ICommandHandler<GetStockByArticleGainPdfQuery, ReportPdfResponse>
{
    private readonly IStockByArticleGainReportPdfGenerator _reportPdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetStockByArticleGainPdfQueryHandler(
        IStockByArticleGainReportPdfGenerator reportPdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _reportPdfGenerator = reportPdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(
        GetStockByArticleGainPdfQuery query, CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(query, ct);
        byte[] pdfData = _reportPdfGenerator.GeneratePdf(reportData);
        // Slashes and the space in the invariant-culture form of the current local time become
        // underscores, so the timestamp can sit inside the name.
        string fileName = $"print_stock_by_article_appreciation_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdfData);
    }

    private async Task<StockReportData> GetReportDataAsync(
        GetStockByArticleGainPdfQuery query, CancellationToken ct)
    {
        // Only rows with a serial number and a positive quantity qualify, because the serial
        // number is the key used later to join movement data.
        var warehouseArticles = await _database.WarehouseArticles
            .Where(wa => wa.SerialNumber != null && wa.Quantity > 0)
            .Where(wa => query.ArticleId == Guid.Empty || wa.ArticleId == query.ArticleId)
            // Each filter that is given keeps the articles whose entry movement matches it.
            .Where(wa => query.CustomerId == Guid.Empty || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.CustomerId == query.CustomerId))
            .Where(wa => query.StartDate == default || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.Date >= query.StartDate.Date))
            .Where(wa => query.EndDate == default || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.Date <= query.EndDate.Date.AddDays(1).AddTicks(-1)))
            .Select(wa => new Article
            {
                SerialNumber = wa.SerialNumber!,
                Code = wa.Article!.Code,
                Designation = wa.Article.Designation,
                Quantity = wa.Quantity,
                Price = wa.Article.Price1!.Value,
            })
            .ToListAsync(ct);

        var articles = await AddStockMovementDataAsync(warehouseArticles, ct);
        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        var reportData = new StockReportData
        {
            Articles = articles
        };
        reportData.Company = company;
        return reportData;
    }

    private async Task<List<Article>> AddStockMovementDataAsync(
        List<Article> warehouseArticles, CancellationToken ct)
    {
        // All serial numbers go into one Contains query, so movements come back in a single round
        // trip; an empty list yields no movements.
        string[] serialNumbers = warehouseArticles.Select(x => x.SerialNumber).ToArray();

        var stockMovements = await _database.StockMovements
            .Where(sm => serialNumbers.Contains(sm.SerialNumber) && sm.Quantity > 0)
            .Select(sm => new Article
            {
                SerialNumber = sm.SerialNumber!,
                Date = sm.Date,
                PurchasePrice = sm.Price,
                Customer = sm.CustomerId != null ? sm.Customer!.Name! : null,
                DocumentNumber = sm.DocumentNumber,
            })
            .ToListAsync(ct);

        foreach (var article in warehouseArticles)
        {
            // If a serial has several positive movements, the first one in the unordered result
            // wins. Articles with no movement keep their default date, price, customer and
            // document number.
            var matchingMovement = stockMovements.FirstOrDefault(sm => sm.SerialNumber == article.SerialNumber);
            if (matchingMovement != null)
            {
                article.Date = matchingMovement.Date;
                article.PurchasePrice = matchingMovement.PurchasePrice;
                article.Customer = matchingMovement.Customer;
                article.DocumentNumber = matchingMovement.DocumentNumber;
            }
        }

        return warehouseArticles;
    }
}
