/*
 * Builds a PDF of sales for a date range. ExecuteAsync loads the report data through
 * GetReportDataAsync, passes it to the injected PDF generator and pairs the bytes with a
 * timestamped file name. GetReportDataAsync widens the range to whole days and reads the company
 * information. It queries non-draft documents of four types whose status is not "A", then computes
 * the grand totals in memory. Documents of type "NC" have every amount and quantity negated, so
 * sums net them against the other sales.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByDocumentType.GetSalesByDocumentTypeDetailedReportPdf;

public class GetSalesByDocumentTypeDetailedReportPdfQueryHandler 
    : ICommandHandler<GetSalesByDocumentTypeDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByDocumentTypeDetailedReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByDocumentTypeDetailedReportPdfQueryHandler(
      ISalesByDocumentTypeDetailedReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _companyInformationService = companyInformationService;
        _database = database;
        _pdfGenerator = pdfGenerator;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(
        GetSalesByDocumentTypeDetailedReportPdfQuery request,
        CancellationToken ct)
    {
        // The data must be fully loaded before generation, because GeneratePdf takes the finished
        // report data and runs synchronously.
        var data = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        
        byte[] pdfBytes = _pdfGenerator.GeneratePdf(data);

        // Stamps the name with the current local time in invariant-culture format, with slashes
        // and spaces turned into underscores.
        var fileName = $"print_documenttype_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfBytes);
    }
    

    private async Task<SalesByDocumentTypeReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Drops the time of day so the first day is covered from midnight; a start of 14:30
        // becomes 00:00 of that day.
        startDate = startDate.Date;
        // Moves the end to the last tick of its own day so the query's inclusive upper bound covers
        // that day; an end of day D at 14:30 becomes D at 23:59:59.9999999.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        // The company information is not used by the query and goes into the report data
        // unchanged.
        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        var sales = await _database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                DocumentType = d.Type,
                DocumentNumber = d.Number,
                Date = d.CreatedAt,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                DiscountTotal = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article.Code,
                    Designation = dd.Article.Designation,
                    Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                    NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1)
                }).ToList()
            })
            .ToListAsync(ct);

        return new SalesByDocumentTypeReportData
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
    }
}
