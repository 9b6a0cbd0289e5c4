/*
 * Builds a PDF of sales documents in a date range and returns it with a timestamped file name.
 * ExecuteAsync asks GetReportDataAsync for the data, hands it to the PDF generator and wraps the
 * bytes in a ReportPdfResponse. The data step loads company information, queries the matching
 * documents with their detail lines, and flips the sign of every amount on "NC" documents. It then
 * adds up the report totals in memory.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByCurrency.GetSalesByCurrencyDetailedReportPdf;

public class GetSalesByCurrencyDetailedReportPdfQueryHandler
    : ICommandHandler<GetSalesByCurrencyDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByCurrencyDetailedReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByCurrencyDetailedReportPdfQueryHandler(
        ISalesByCurrencyDetailedReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    /// <summary>
    /// The file name uses the invariant general format, month/day/year hour:minute:second, so
    /// slashes and the space become underscores while the colons stay.
    /// </summary>
    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByCurrencyDetailedReportPdfQuery request, CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        var pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        var fileName = $"currency_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesByCurrencyReportData> GetReportDataAsync(
        DateTime startDate,
        DateTime endDate,
        CancellationToken ct)
    {
        // Truncating to midnight makes the whole first day count, whatever time the caller passed.
        startDate = startDate.Date;
        // The end bound is the last tick of the end day, so documents created in that day's final
        // minute count too; e.g. end 2024-03-10 becomes 2024-03-10 23:59:59.9999999.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only types FT, FR, FS and NC count, and only non-draft documents whose status is not
        // "A". Results are ordered by creation time. Amounts on NC documents are multiplied by -1,
        // so an NC with final total 50 adds -50 to every sum.
        var sales = await _database.Documents
            .Where(d =>
                d.CreatedAt >= startDate &&
                d.CreatedAt <= endDate &&
                (d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC") &&
                d.Status != "A" &&
                d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                Date = d.CreatedAt!,
                Currency = d.Currency != null ? d.Currency.Designation : string.Empty,
                CurrencyCode = d.Currency != null ? d.Currency.Code : string.Empty,
                Discount = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                DocumentNumber = d.Number,
                Customer = d.Customer!.Name,
                CustomerFiscalNumber = d.Customer!.FiscalNumber,
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article!.Code,
                    Article = dd.Article!.Designation,
                    Quantity = dd.Quantity * (dd.Document!.Type == "NC" ? -1 : 1),
                    Price = dd.Price,
                    NetTotal = dd.TotalNet * (dd.Document!.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (dd.Document!.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (dd.Document!.Type == "NC" ? -1 : 1),
                }).ToList(),
            }
            ).ToListAsync(ct);

        // The totals are summed in memory over the projected, already signed sales, so an empty
        // range gives zeros. EndDate still yields the end day, because the bound sits inside that
        // day.
        return new SalesByCurrencyReportData
        {
            Company = company,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items != null ? s.Items.Sum(i => i.Quantity) : 0),
        };
    }
}
