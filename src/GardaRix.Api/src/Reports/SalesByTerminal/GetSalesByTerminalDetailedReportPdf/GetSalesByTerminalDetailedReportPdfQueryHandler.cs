/*
 * Builds a detailed sales-by-terminal PDF for a date range. ExecuteAsync loads company details and
 * the qualifying documents with their lines, totals them, then fills in terminal designations with
 * a second query before handing the data to the injected PDF generator. The filename carries the
 * current local time.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace GardaRix.Api.Features.Reports.SalesByTerminal.GetSalesByTerminalDetailedReportPdf;

public class GetSalesByTerminalDetailedReportPdfQueryHandler
    : ICommandHandler<GetSalesByTerminalDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByTerminalDetailedReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByTerminalDetailedReportPdfQueryHandler(
        ISalesByTerminalDetailedReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database
    )
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(
        GetSalesByTerminalDetailedReportPdfQuery request,
        CancellationToken ct
    )
    {
        var reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        var pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        // The invariant-culture timestamp contains slashes and a space, and both become
        // underscores. Colons are left as they are.
        var filename = $"terminal_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(filename, pdfBytes);
    }

    private async Task<SalesByTerminalReportData> GetReportDataAsync(
        DateTime startDate,
        DateTime endDate,
        CancellationToken ct
    )
    {
        // Dropping the time part makes a start date with a clock time still include that whole
        // day.
        var startOfDay = startDate.Date;
        // The window runs from midnight of the start date to the last tick of the end date, so a
        // document created in the final minute of the end date (e.g. 23:59:30) falls inside it.
        var endOfDay = endDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only documents typed FT, FR, FS or NC count, and only if they are not drafts and their
        // status is not "A". They are sorted by creation time. NC amounts, both header and line
        // values, are multiplied by -1 so that they subtract in every total. For example, an NC
        // with TotalFinal 50 contributes -50 to FinalTotal.
        var sales = await _database
            .Documents.Where(d =>
                (d.Type == "FT"
                || d.Type == "FR"
                || d.Type == "FS"
                || d.Type == "NC")
                    && d.Status != "A"
                    && d.IsDraft == false
                    && d.CreatedAt >= startOfDay
                    && d.CreatedAt <= endOfDay
            )
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                Date = d.CreatedAt,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                DocumentNumber = d.Number,
                TerminalId = d.CreatedWhere,
                DiscountTotal = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                Items = d
                    .Details.Select(dd => new SaleItem
                    {
                        Code = dd.Article.Code,
                        Article = dd.Article.Designation,
                        Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                        NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                        TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                        FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                    })
                    .ToList(),
            })
            .ToListAsync(ct);

        // The grand totals add up the already-signed per-sale values, so NC documents reduce them.
        // A sale whose Items is null adds 0 to the quantity total.
        var reportData = new SalesByTerminalReportData
        {
            Company = company,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.DiscountTotal),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0),
        };
        // Terminal names are fetched in a separate query after the sales are loaded, not joined
        // into the main projection.
        reportData = await AddTerminalDataAsync(reportData, ct);

        return reportData;
    }

    private async Task<SalesByTerminalReportData> AddTerminalDataAsync(
        SalesByTerminalReportData reportData,
        CancellationToken ct
    )
    {
        // The ids list keeps one entry per sale, duplicates included. It is used only as the set
        // of ids in the Contains filter.
        var ids = reportData.Sales.Select(s => s.TerminalId).ToList();
        var terminals = await _database
            .Terminals.Where(u => ids.Contains(u.Id))
            .Select(u => new { u.Id, u.Designation })
            .ToListAsync(ct);

        foreach (var sale in reportData.Sales)
        {
            // The designation is looked up in memory for each sale. "?" is used when no terminal
            // matches the sale's TerminalId.
            sale.Terminal =
                terminals.Where(t => t.Id == sale.TerminalId).Select(t => t.Designation).FirstOrDefault()
                ?? "?";
        }

        // The same instance that was passed in is returned, with each sale's Terminal set in
        // place.
        return reportData;
    }
}
