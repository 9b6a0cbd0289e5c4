/*
 * Produces a PDF sales report for a date range. ExecuteAsync widens the request dates to whole
 * days and passes them to GetReportDataAsync. That method loads company information and the
 * matching documents with their items, then sums the signed totals. The result goes to the
 * injected PDF generator, and the bytes are returned with a timestamped file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Company;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace GardaRix.Api.Features.Reports.SalesByDocumentType.GetSalesByDocumentTypeReportPdf;

/// <summary>
/// Handles the report query through FastEndpoints' command handler interface and returns the PDF's
/// file name and content.
/// </summary>
public class GetSalesByDocumentTypeReportPdfQueryHandler(
    ISalesByDocumentTypeReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database) : ICommandHandler<GetSalesByDocumentTypeReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByDocumentTypeReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByDocumentTypeReportPdfQuery request, CancellationToken ct)
    {
        // Dropping the time part makes the range start at midnight, so documents from earlier that
        // day are included.
        var startDate = request.StartDate.Date;
        // The end bound is the last tick of the end day, compared inclusively, so the whole day counts.
        // Example: EndDate 2024-03-10 gives 2024-03-10 23:59:59.9999999.
        var endDate = request.EndDate.Date.AddDays(1).AddTicks(-1);

        var data = await GetReportDataAsync(startDate, endDate, ct);

        // The generator gets the fully assembled data; no totals are computed after this point.
        var pdf = _pdfGenerator.GeneratePdf(data);

        // The name comes from the server's local clock in invariant format, with slashes and
        // spaces turned into underscores. Colons are left in place, so 03/10/2024 14:05:09 becomes
        // print_documenttype_report_03_10_2024_14:05:09.pdf.
        var name = "print_documenttype_report_" + DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_") + ".pdf";

        return new ReportPdfResponse(name, pdf);
    }

    /// <summary>
    /// Only documents whose type is one of the four listed codes, whose status is not A and which
    /// are not drafts are returned, oldest first.
    /// </summary>
    private async Task<SalesByDocumentTypeReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // A null company result is not checked and is passed into the report data as it is.
        CompanyInformation? company = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Credit notes (NC) are negated here, on the document and on each item, so the sums below
        // net them against sales, item quantities included.
        List<Sale> documents = await _database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .Where(d => d.Type == "FT" ||
                        d.Type == "FR" ||
                        d.Type == "FS" ||
                        d.Type == "NC")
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
            }).ToListAsync(ct);

        // Totals are summed in memory over the already signed values, so an empty range gives zero
        // for every total. For example, a sale of 5 units and a credit note of 2 units give a
        // quantity of 3.
        var data = new SalesByDocumentTypeReportData
        {
            Company = company,
            Sales = documents,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = documents.Sum(s => s.NetTotal),
            TaxTotal = documents.Sum(s => s.TaxTotal),
            DiscountTotal = documents.Sum(s => s.DiscountTotal),
            FinalTotal = documents.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = documents.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0)
        };

        return data;
    }
}
