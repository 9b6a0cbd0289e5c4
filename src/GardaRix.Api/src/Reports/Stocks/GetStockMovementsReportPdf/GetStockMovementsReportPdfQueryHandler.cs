/*
 * Builds the stock movement PDF. It widens the requested dates to whole days, then loads the
 * company details and every movement in that range. It passes both to the PDF generator and names
 * the file after the current local time.
 */
using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Stocks.Movements;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.Stocks.GetStockMovementsReportPdf;

public class GetStockMovementsReportPdfQueryHandler
    : ICommandHandler<GetStockMovementsReportPdfQuery, ReportPdfResponse>
{
    private readonly IStockMovementsReportPdfGenerator _reportPdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetStockMovementsReportPdfQueryHandler(
        IStockMovementsReportPdfGenerator reportPdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _reportPdfGenerator = reportPdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(GetStockMovementsReportPdfQuery query, CancellationToken ct)
    {

        StockMovementsReportData reportData = await GetReportDataAsync(query, ct);

        // Generate PDF
        byte[] pdfBytes = _reportPdfGenerator.GeneratePdf(reportData);

        // The invariant culture keeps the timestamp format the same whatever the server culture
        // is. Slashes and spaces then become underscores.
        string fileName = $"print_stock_movement_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<StockMovementsReportData> GetReportDataAsync(
        GetStockMovementsReportPdfQuery query,
        CancellationToken ct)
    {
        // The start is cut to midnight, so a start at 09:00 still includes the earlier movements
        // of that day.
        DateTime startDate = query.StartDate.Date;
        // The end moves to the last tick of its day, so an end at 14:30 becomes 23:59:59.9999999
        // and the whole end day is included.
        DateTime endDate = query.EndDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Rows are projected into the report type inside the query, so only these columns are
        // read. Movements without a customer get a null customer name.
        var movements = await _database
            .StockMovements
            .Where(sm => sm.Date >= startDate && sm.Date <= endDate)
            .Select(sm => new GardaRix.Application.Features.Reports.Stocks.Movements.StockMovement
            {
                DocumentNumber = sm.DocumentNumber,
                Date = sm.Date,
                ArticleCode = sm.Article.Code,
                Article = sm.Article.Designation,
                Quantity = sm.Quantity,
                Customer = sm.CustomerId != null ? sm.Customer.Name : null,
                SerialNumber = sm.SerialNumber,
                Price = sm.Price
            })
            .ToListAsync(ct);

        return new StockMovementsReportData
        {
            Company = company,
            Movements = movements
        };
    }
}
