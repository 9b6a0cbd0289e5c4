/*
 * Builds the stock-by-warehouse PDF. The handler filters warehouse article rows in the database
 * and projects them into report articles. It then attaches company information and gives that data
 * to the PDF generator. Finally it wraps the bytes with a timestamped file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.Stocks;
using Article = GardaRix.Application.Features.Reports.Stocks.Article;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using GardaRix.Application.Features.Company;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockReportPdf;

public record GetStockByWarehouseReportPdfQuery : ICommand<ReportPdfResponse>
{
    [FromQuery]
    public DateTime StartDate { get; set; }

    [FromQuery]
    public DateTime EndDate { get; set; }

    [FromQuery]
    public Guid? ArticleId { get; set; }

    [FromQuery]
    public Guid? WarehouseId { get; set; }

    [FromQuery]
    public string? SerialNumber { get; set; }
}


/// <summary>
/// Handles GetStockByWarehouseReportPdfQuery. It depends on the injected database context, the
/// company service and the PDF generator.
/// </summary>
public class GetStockByWarehouseReportPdfQueryHandler
    : ICommandHandler<GetStockByWarehouseReportPdfQuery, ReportPdfResponse>
{
    private readonly IStockByWarehouseReportPdfGenerator _reportPdfGenerator;
    private readonly ICompanyInformationService _companyInformationService; // custom service to get company data
    private readonly GardaRixDbContext _database;

    public GetStockByWarehouseReportPdfQueryHandler(
        IStockByWarehouseReportPdfGenerator reportPdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _reportPdfGenerator = reportPdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    /// <summary>
    /// Loads the data first because the generator needs the full StockReportData. The file name is
    /// stamped at render time, not from the query dates.
    /// </summary>
    public async Task<ReportPdfResponse> ExecuteAsync(
    GetStockByWarehouseReportPdfQuery query,
    CancellationToken ct)
    {
        // Lógica de obtenção de dados

        var reportData = await GetReportDataAsync(query, ct);

        // Operação intensiva (CPU)

        var pdfBytes = _reportPdfGenerator.GeneratePdf(reportData);

        // Montar nome dop ficheiro
        var printDateTime = DateTime.Now.ToString(CultureInfo.InvariantCulture)
            .Replace("/", "_")
            .Replace(" ", "_");
        // With the invariant culture, the MM/dd/yyyy HH:mm:ss timestamp becomes
        // MM_dd_yyyy_HH:mm:ss because slashes and the space are replaced. The time colons stay in
        // the name.
        var fileName = "print_WarehouseArticle_" + printDateTime + ".pdf";

        // Devolver o ficheiro
        return new ReportPdfResponse(fileName, pdfBytes);
    }


    /// <summary>
    /// Each filter is skipped when its value is null, empty or default, so an empty query returns
    /// every warehouse article. StartDate is cut to midnight. EndDate is stretched to the last tick
    /// of its day, so an EndDate of any time that day still includes rows created up to
    /// 23:59:59.9999999. The filters and projection run as one database query, and company data is
    /// fetched afterwards.
    /// </summary>
    private async Task<StockReportData> GetReportDataAsync(
        GetStockByWarehouseReportPdfQuery query,
        CancellationToken ct)
    {
        // --PASSO 1: CARREGAR ARTIGOS

        List<Article> warehouseArticles = await _database.WarehouseArticles
            // --PASSO 2: APLICAR OS FILTROS DADOS
            .Where(wa => query.WarehouseId == null || wa.WarehouseLocation.WarehouseId == query.WarehouseId)
            .Where(wa => query.ArticleId == null || wa.ArticleId == query.ArticleId)
            .Where(wa => string.IsNullOrEmpty(query.SerialNumber) || wa.SerialNumber == query.SerialNumber)
            .Where(wa => query.StartDate == default || wa.CreatedAt >= query.StartDate.Date)
            .Where(wa => query.EndDate == default || wa.CreatedAt <= query.EndDate.Date.AddDays(1).AddTicks(-1))
            .Select(wa => new Article
            {
                Code = wa.Article != null ? wa.Article.Code : string.Empty,
                Designation = wa.Article.Designation,
                Location = wa.WarehouseLocation.Designation,
                Warehouse = wa.WarehouseLocation.Warehouse.Designation,
                MinimumStock = wa.Article.MinimumStock,

                Quantity = wa.Quantity,
                SerialNumber = wa.SerialNumber
            })
        .ToListAsync(ct);

        // --PASSO 3: OBTER DADOS DA EMPRESA
        var companyData = await _companyInformationService.GetCompanyInformationAsync(ct);

        // --PASSO 4: PREPARAR DADOS COMPLETOS PARA O PDF
        var reportData = new StockReportData
        {
            Articles = warehouseArticles,
            Company = companyData
        };

        // --PASSO 5: RETORNAR RESULTADO
        return reportData;
    }
}
