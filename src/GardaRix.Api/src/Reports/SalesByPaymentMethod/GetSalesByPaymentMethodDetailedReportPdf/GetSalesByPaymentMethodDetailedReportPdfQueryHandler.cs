using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByPaymentMethod.GetSalesByPaymentMethodDetailedReportPdf;

public class GetSalesByPaymentMethodDetailedReportPdfQueryHandler(
    ISalesByPaymentMethodDetailedReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database
) : ICommandHandler<GetSalesByPaymentMethodDetailedReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByPaymentMethodDetailedReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByPaymentMethodDetailedReportPdfQuery request, CancellationToken ct)
    {
        var reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        var pdfData = _pdfGenerator.GeneratePdf(reportData);
        // The invariant-culture timestamp has its slashes and spaces replaced with underscores so
        // the file name holds no path separators.
        var pdfName = $"print_paymentMethod_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(pdfName, pdfData);
    }

    private async Task<SalesByPaymentMethodReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Adjust dates for database query
        startDate = startDate.Date;
        // Makes the range inclusive of whole calendar days. For example, an end date of 2024-03-10 14:30
        // becomes 2024-03-10 23:59:59.9999999, while the start becomes 2024-03-10 00:00.
        endDate = endDate.Date.AddDays(1).AddTicks(-1);
        var companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

        // One row is produced per payment method entry rather than per document. A document paid
        // with two methods therefore appears twice, each time with the share of its totals and items
        // that was paid with that method (worked out in memory: SQLite can't join the payment into
        // the lines).
        // Documents with status "A" are excluded, and credit notes ("NC") have their totals and
        // item amounts negated.
        var sales = (await _database.DocumentPaymentMethods
            .Include(p => p.PaymentMethod).Include(p => p.Document.Details).ThenInclude(dd => dd.Article)
            .Where(p => p.CreatedAt >= startDate && p.CreatedAt <= endDate && p.Document.Status != "A")
            .OrderBy(p => p.CreatedAt)
            .ToListAsync(ct))
            .Select(p => new Sale
            {
                PaymentMethod = p.PaymentMethod.Designation,
                PaymentMethodCode = p.PaymentMethod.Code,
                Date = p.CreatedAt,

                DocumentNumber = p.Document.Number,
                Customer = p.Document.Customer.Name,
                CustomerFiscalNumber = p.Document.Customer.FiscalNumber,
                TaxTotal = p.Document.TotalTax * PaidShare(p),
                FinalTotal = p.Amount * (p.Document.Type == "NC" ? -1 : 1),
                Items = p.Document.Details
                    .Select(dd => new SaleItem
                    {
                        Code = dd.Article.Code,
                        Article = dd.Article.Designation,
                        Quantity = dd.Quantity * (p.Document.Type == "NC" ? -1 : 1),
                        NetTotal = dd.TotalNet * PaidShare(p),
                        TaxTotal = dd.TotalTax * PaidShare(p)
                    })
                    .ToList()
            })
             .ToList();

        // The total quantity adds up every listed item, including repeats from multi-payment
        // documents. Credit-note quantities are added as positive values, because only the amounts
        // are negated.
        return new SalesByPaymentMethodReportData
        {
            Company = companyInformation,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0),
        };
    }

    // The share of the document paid with this payment, negative for a credit note.
    private static decimal PaidShare(GardaRix.Domain.Entities.DocumentPaymentMethod p) =>
        (p.Document.TotalFinal == 0 ? 0 : p.Amount / p.Document.TotalFinal) * (p.Document.Type == "NC" ? -1 : 1);
}
