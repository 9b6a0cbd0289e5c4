/*
 * Builds the stock-by-supplier PDF from warehouse articles that carry a serial number.
 * GetReportDataAsync filters them through their incoming stock movements.
 * AddStockMovementDataAsync then copies the date, purchase price, customer name and document
 * number from those movements onto each article. The result is joined with company information
 * before the generator renders it, and the file is named after the current local time.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Stocks;
using Article = GardaRix.Application.Features.Reports.Stocks.Article;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
namespace GardaRix.Api.Features.Reports.Stocks.GetStockBySupplierReportPdf;

public class GetStockBySupplierReportPdfQueryHandler(
    IStockBySupplierReportPdfGenerator reportPdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database)
    : ICommandHandler<GetStockBySupplierReportPdfQuery, ReportPdfResponse>
{
    private readonly IStockBySupplierReportPdfGenerator _reportPdfGenerator = reportPdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(
          GetStockBySupplierReportPdfQuery query,
          CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(query, ct);
        var pdfContent = _reportPdfGenerator.GeneratePdf(reportData);
        string fileName = $"print_stock_by_supplier_{DateTime.Now
            .ToString(CultureInfo.InvariantCulture)
            .Replace("/", "_")
            .Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfContent);
    }

    private async Task<StockReportData> GetReportDataAsync(GetStockBySupplierReportPdfQuery query, CancellationToken ct)
    {
        var warehouseArticles = await _database.WarehouseArticles
            .Where(wa => wa.SerialNumber != null)
            // Each filter that is given keeps the articles whose entry movement matches it.
            .Where(wa => query.SupplierId == Guid.Empty || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.CustomerId == query.SupplierId))
            .Where(wa => string.IsNullOrEmpty(query.DocumentNumber) || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.DocumentNumber == query.DocumentNumber))
            .Where(wa => query.StartDate == default || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.Date >= query.StartDate.Date))
            .Where(wa => query.EndDate == default || _database.StockMovements.Any(sm => sm.SerialNumber == wa.SerialNumber && sm.Quantity > 0 && sm.Date <= query.EndDate.Date.AddDays(1).AddTicks(-1)))
            .Select(wa => new Article
            {
                SerialNumber = wa.SerialNumber,
                Code = wa.Article.Code,
                Designation = wa.Article.Designation,
                Quantity = wa.Quantity,
                Price = wa.Article.Price1!.Value
            })
            .ToListAsync(ct);

        warehouseArticles = await AddStockMovementDataAsync(warehouseArticles, ct);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        var reportData = new StockReportData
        {
            Company = company,
            Articles = warehouseArticles
        };

        return reportData;
    }

    private async Task<List<Article>> AddStockMovementDataAsync(List<Article> warehouseArticles, CancellationToken ct)
    {
        // The serial numbers are gathered into an array so that Contains becomes a single SQL IN
        // list covering all articles in one query.
        var serialNumbers = warehouseArticles.Select(x => x.SerialNumber).ToArray();

        var stockMovements = await _database.StockMovements
            .Where(sm => serialNumbers.Contains(sm.SerialNumber) && sm.Quantity > 0)
            .Select(sm => new Article
            {
                SerialNumber = sm.SerialNumber,
                Date = sm.Date,
                PurchasePrice = sm.Price,
                Customer = sm.CustomerId != null ? sm.Customer!.Name : null,
                DocumentNumber = sm.DocumentNumber
            })
            .ToListAsync(ct);

        foreach (var article in warehouseArticles)
        {
            // When a serial number has several incoming movements, the first one in the returned
            // list is used. FirstOrDefault scans the whole list for each article.
            var stockMovement = stockMovements.FirstOrDefault(sm => sm.SerialNumber == article.SerialNumber);
            // Articles with no matching movement keep their date, purchase price, customer and
            // document number unset.
            if (stockMovement != null)
            {
                article.Date = stockMovement.Date;
                article.PurchasePrice = stockMovement.PurchasePrice;
                article.Customer = stockMovement.Customer;
                article.DocumentNumber = stockMovement.DocumentNumber;
            }
        }

        // The same list instance is returned, with its items changed in place.
        return warehouseArticles;
    }
}
