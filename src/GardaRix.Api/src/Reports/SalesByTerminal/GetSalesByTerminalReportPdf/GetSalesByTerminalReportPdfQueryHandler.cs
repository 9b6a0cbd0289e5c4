/*
 * Builds a PDF report of sales documents within a date range, with each sale labelled by the
 * terminal where it was created. ExecuteAsync loads the report data, passes it to the injected
 * generator and pairs the resulting bytes with a file name based on the current time.
 * GetReportDataAsync queries the documents and computes the totals. It then hands the data to
 * AddTerminalDataAsync, which runs a second query to fill in terminal designations before the data
 * is returned. Documents of type "NC" are sign-flipped so that they reduce every total.
 */
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Domain.Entities;
using GardaRix.Domain.ValueObjects;
using GardaRix.Persistence.Database;
using FastEndpoints;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace GardaRix.Api.Features.Reports.SalesByTerminal.GetSalesByTerminalReportPdf;

public class GetSalesByTerminalReportPdfQueryHandler : ICommandHandler<GetSalesByTerminalReportPdfQuery, ReportPdfResponse>
{
    private readonly IReportByTerminalPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByTerminalReportPdfQueryHandler(
        IReportByTerminalPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByTerminalReportPdfQuery request, CancellationToken ct)
    {
		var reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
		var pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        // The file name uses local time formatted with the invariant culture, with slashes and
        // spaces replaced by underscores. The colons from the time part are kept.
        var filename = $"terminal_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(filename, pdfBytes);
    }

    private async Task<SalesByTerminalReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // The start is truncated to midnight so that documents created earlier on the start day
        // still match.
        startDate = startDate.Date;
        // End is moved to the last tick of the end day so the whole day counts, its last minute
        // included.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only types FT, FR, FS and NC are read, excluding drafts and status "A". For NC, each
        // amount and each item quantity is multiplied by -1, so an FT of 100 and an NC of 30 sum
        // to a FinalTotal of 70.
        var sales = await _database.Documents
                .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
                .Where(d => d.Status != "A" && d.IsDraft == false)
                .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
                .OrderBy(d => d.CreatedAt)
                .Select(d => new Sale
                {
                    Date = d.CreatedAt,
                    TerminalId = d.CreatedWhere,
                    DiscountTotal = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                    FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                    NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                    TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                    Customer = d.Customer.Name,
                    CustomerFiscalNumber = d.Customer.FiscalNumber,
                    DocumentNumber = d.Number,
                    Items = d.Details.Select(dd => new SaleItem
                    {
                        Code = dd.Article.Code,
                        Article = dd.Article.Designation,
                        Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                        NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                        TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                        FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1)
                    }).ToList()
                }).ToListAsync(ct);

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
			SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0)
		};
		return await AddTerminalDataAsync(reportData, ct);
    }

    private async Task<SalesByTerminalReportData> AddTerminalDataAsync(SalesByTerminalReportData reportData, CancellationToken ct)
    {
        // The id list may hold the same terminal many times. It only feeds the Contains filter, so
        // duplicates do not multiply the returned rows.
        var terminalIds = reportData.Sales.Select(s => s.TerminalId).ToList();

        var terminals = await _database.Terminals
                .Where(u => terminalIds.Contains(u.Id))
                .Select(u => new
                {
                    u.Id,
                    u.Designation
                }).ToListAsync(ct);

        foreach (var sale in reportData.Sales)
        {
            // A sale whose terminal id matches no loaded terminal shows "?". Each lookup scans the
            // loaded list linearly.
            sale.Terminal = terminals.Where(t => t.Id == sale.TerminalId).Select(t => t.Designation).FirstOrDefault() ?? "?";
        }

        return reportData;
    }
}
