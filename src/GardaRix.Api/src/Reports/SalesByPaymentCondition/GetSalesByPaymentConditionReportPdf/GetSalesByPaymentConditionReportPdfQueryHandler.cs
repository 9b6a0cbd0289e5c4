/*
 * Builds a PDF report of sales documents over a date range: ExecuteAsync gathers the data through
 * GetReportDataAsync, hands it to the injected PDF generator and pairs the resulting document with
 * a timestamped filename. The data step reads company information from a service and the matching
 * documents from the database context, projecting each into a Sale with its line items. Amounts
 * and quantities from documents of type "NC" are negated, so sums over the report net them against
 * the other types.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByPaymentCondition.GetSalesByPaymentConditionReportPdf;

public class GetSalesByPaymentConditionReportPdfQueryHandler : ICommandHandler<GetSalesByPaymentConditionReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByPaymentConditionReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByPaymentConditionReportPdfQueryHandler(
        ISalesByPaymentConditionReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database)
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByPaymentConditionReportPdfQuery query, CancellationToken ct)
    {
        // If StartDate falls after EndDate, no document meets both bounds and the report is built
        // from an empty sale list.
        var reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
        var document = _pdfGenerator.GeneratePdf(reportData);
        // The invariant culture formats the local time as MM/dd/yyyy HH:mm:ss, so the slashes and
        // the space become underscores while the colons stay.
        var filename = $"print_paymentCondition_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(filename, document);
    }

    private async Task<SalesByPaymentConditionReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Dropping the time of day makes the range start at midnight of startDate.
        var start = startDate.Date;
        // End is the last tick of endDate, so the whole end day counts; e.g. endDate 2024-03-10 gives
        // 2024-03-10 23:59:59.9999999.
        var end = endDate.Date.AddDays(1).AddTicks(-1);

        var companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Only drafts and documents in status "A" are excluded among the four listed types;
        // results come oldest first, and a missing payment condition yields empty strings for both
        // name and code.
        var sales = await _database.Documents
            .Where(d => d.CreatedAt >= start && d.CreatedAt <= end)
            .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                PaymentCondition = d.PaymentCondition != null ? d.PaymentCondition.Designation : string.Empty,
                PaymentConditionCode = d.PaymentCondition != null ? d.PaymentCondition.Code : string.Empty,
                MovementStartTime = d.MovementStartTime,
                DocumentNumber = d.Number,
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article.Code,
                    Designation = dd.Article.Designation,
                    Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                    NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                }).ToList()
            }).ToListAsync(ct);

        // EndDate is taken from end, which still falls on endDate's day; the total quantity sums
        // each sale's TotalQuantity and is 0 when no documents match.
        return new SalesByPaymentConditionReportData
        {
            Company = companyInformation,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(start),
            EndDate = DateOnly.FromDateTime(end),
            SalesItemsTotalQuantity = sales.Sum(s => s.TotalQuantity)
        };
    }
}
