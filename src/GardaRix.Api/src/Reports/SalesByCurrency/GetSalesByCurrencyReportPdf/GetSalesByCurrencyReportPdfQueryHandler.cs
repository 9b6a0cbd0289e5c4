/*
 * Produces a downloadable PDF of sales documents within a requested date range. ExecuteAsync gets
 * the report data from GetReportDataAsync, passes it to the injected PDF generator, and pairs the
 * returned bytes with a timestamped file name. GetReportDataAsync reads the company information,
 * runs one EF Core projection query over invoices and credit notes with their lines, and then
 * computes the grand totals in memory from the loaded rows. The handler keeps no state of its own
 * beyond the three injected services.
 */
using FastEndpoints;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByCurrency.GetSalesByCurrencyReportPdf;

public class GetSalesByCurrencyReportPdfQueryHandler(
    ISalesByCurrencyReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database
) : ICommandHandler<GetSalesByCurrencyReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByCurrencyReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(
        GetSalesByCurrencyReportPdfQuery request,
        CancellationToken ct
    )
    {
        var data = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        var pdfBytes = _pdfGenerator.GeneratePdf(data);
        // The timestamp is the server's local time at generation, not the report range. The
        // invariant culture keeps its format independent of the server's culture, and the slashes
        // and the space are replaced with underscores.
        var fileName =
            $"currency_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdfBytes);
    }

    /// <summary>
    /// Both bounds are widened to whole days. The projected document and line figures come back
    /// already signed, so the sums below need no knowledge of document types.
    /// </summary>
    private async Task<SalesByCurrencyReportData> GetReportDataAsync(
        DateTime startDate,
        DateTime endDate,
        CancellationToken ct
    )
    {
        var companyInfo = await _companyInformationService.GetCompanyInformationAsync(ct);
        // Dropping the time part makes the range start at midnight, even when the caller passes a
        // time of day.
        startDate = startDate.Date;
        // The end bound is the last tick of the last day, so a document created during its final
        // minute (e.g. 23:59:30) is included; DateOnly still reports the chosen day.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        // Credit notes ("NC") are negated on every total and line total so that summing them
        // subtracts returns, and on quantities; price keeps its stored sign. Cancelled ("A") and draft
        // documents are left out.
        var sales = await _database
            .Documents.Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d =>
                d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC"
            )
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                Date = d.CreatedAt,
                Currency = d.Currency != null ? d.Currency.Designation : string.Empty,
                CurrencyCode = d.Currency != null ? d.Currency.Code : string.Empty,
                Discount = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                DocumentNumber = d.Number,
                Customer = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                Items = d
                    .Details.Select(dd => new SaleItem
                    {
                        Code = dd.Article.Code,
                        Article = dd.Article.Designation,
                        Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                        Price = dd.Price,
                        NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                        TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                        FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                    })
                    .ToList(),
            })
            .ToListAsync(ct);

        // Totals are summed over the rows already loaded, so credit notes reduce them. For
        // example, an FT with FinalTotal 100 and an NC of 30 (stored as -30) give a FinalTotal of
        // 70. An empty range gives an empty Sales list and zero for every total. A sale whose
        // Items is null adds 0 to SalesItemsTotalQuantity.
        return new SalesByCurrencyReportData
        {
            Company = companyInfo,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0),
        };
    }
}
