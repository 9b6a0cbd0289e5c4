/*
 * Builds a PDF report of the sales documents created within a date range and returns it with a
 * file name. ExecuteAsync asks GetReportDataAsync for the rows and totals, passes them to the
 * injected PDF generator, and wraps the bytes in a ReportPdfResponse. GetReportDataAsync widens
 * the dates to whole days, loads company details, queries documents with their lines, and sums the
 * totals in memory.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByDate;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByDate.GetSalesByDateReportPdf;

public class GetSalesByDateReportPdfQueryHandler(
    ISaleByDocumentDateReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database
) : ICommandHandler<GetSalesByDateReportPdfQuery, ReportPdfResponse>
{
    private readonly ISaleByDocumentDateReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(
        GetSalesByDateReportPdfQuery request,
        CancellationToken ct
    )
    {
        var reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        byte[] pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        // The name carries the current local time in invariant format, with slashes and spaces
        // turned into underscores.
        string fileName =
            $"print_documentdate_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesByDateReportData> GetReportDataAsync(
        DateTime startDate,
        DateTime endDate,
        CancellationToken ct
    )
    {
        // Dropping the time part makes the lower bound midnight of the start day, so a start given
        // as 14:00 still includes that morning's documents.
        startDate = startDate.Date;
        // The upper bound is the last tick of the last day, so the whole day, its final minute
        // included, is in the range.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only documents of type "FT", "FR", "FS" or "NC" are taken, and only if they are not
        // drafts and their Status is not "A"; they come oldest first. Every amount of an "NC"
        // document and of its lines, quantity included, is multiplied by -1, so such a document
        // subtracts from the totals: an "FT" with FinalTotal 200 and an "NC" with FinalTotal 50
        // give a report FinalTotal of 150.
        var salesData = await _database
            .Documents.Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
                {
                    Date = d.CreatedAt,
                    DocumentNumber = d.Number,
                    MovementStartTime = d.MovementStartTime,
                    Customer = d.Customer.Name,
                    CustomerFiscalNumber = d.Customer.FiscalNumber,
                    FinalTotal =
                        d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                    NetTotal =
                        d.TotalNet * (d.Type == "NC" ? -1 : 1),
                    DiscountTotal =
                        d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                    TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                    Items = d
                        .Details.Select(dd => new SaleItem
                        {
                            Code = dd.Article.Code,
                            Article = dd.Article.Designation,
                            Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                            NetTotal =
                                dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                            TaxTotal =
                                dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                            FinalTotal =
                                dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                        })
                        .ToList(),
                })
            .ToListAsync(ct);

        // Totals are summed over the loaded list, so each is zero when no document matches.
        // EndDate turns back into the requested end day, since the bound lies on that day's last
        // tick. The quantity total adds the signed quantities of every line across all sales, and
        // counts a null Items list as zero.
        return new SalesByDateReportData
        {
            Company = company,

            // Sales
            Sales = salesData,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = salesData.Sum(s => s.NetTotal),
            TaxTotal = salesData.Sum(s => s.TaxTotal),
            DiscountTotal = salesData.Sum(s => s.DiscountTotal),
            FinalTotal = salesData.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = salesData.Sum(s =>
                s.Items?.Sum(i => i.Quantity) ?? decimal.Zero
            ),
        };
    }
}
