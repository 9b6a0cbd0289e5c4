using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;
using GardaRix.Application.Features.Company;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Reports.SalesByPaymentMethod.GetSalesByPaymentMethodReportPdf
{
    /// <summary>
    /// Builds the sales-by-payment-method PDF for a date range, returning the file name and bytes
    /// together.
    /// </summary>
    public class GetSalesByPaymentMethodReportPdfQueryHandler : ICommandHandler<GetSalesByPaymentMethodReportPdfQuery, ReportPdfResponse>
    {
        private readonly ISalesByPaymentMethodReportPdfGenerator _pdfGenerator;
        private readonly ICompanyInformationService _companyInformationService;
        private readonly GardaRixDbContext _database;

        public GetSalesByPaymentMethodReportPdfQueryHandler(ISalesByPaymentMethodReportPdfGenerator pdfGenerator, ICompanyInformationService companyInformationService, GardaRixDbContext database)
        {
            _pdfGenerator = pdfGenerator;
            _companyInformationService = companyInformationService;
            _database = database;
        }

        public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByPaymentMethodReportPdfQuery query, CancellationToken ct)
        {
            SalesByPaymentMethodReportData reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);

            byte[] pdfBytes = _pdfGenerator.GeneratePdf(reportData);
            // Invariant formatting keeps the name the same on any server culture; slashes and
            // spaces are swapped so the date does not read as a path.
            string fileName = $"print_paymentMethod_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

            return new ReportPdfResponse(fileName, pdfBytes);
        }

        private async Task<SalesByPaymentMethodReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
        {
            startDate = startDate.Date;
            // Both bounds are widened to whole days: an end date of day D becomes D at 23:59:59.9999999,
            // so payments stamped any time on D fall inside the range.
            endDate = endDate.Date.AddDays(1).AddTicks(-1);

            var companyInfo = await _companyInformationService.GetCompanyInformationAsync(ct);

            // One Sale per payment row, filtered on the payment's timestamp rather than the
            // document's, so a document paid with several methods appears under each with the share
            // of its totals that was paid with that method (worked out in memory: SQLite can't join
            // the payment into the lines). Status "A" documents are left out, and "NC" documents have
            // their tax and totals negated.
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
                    DiscountTotal = p.Document.TotalDiscount * PaidShare(p),
                    Items = p.Document.Details.Select(dd => new SaleItem
                    {
                        Code = dd.Article.Code,
                        Article = dd.Article.Designation,
                        Quantity = dd.Quantity * (p.Document.Type == "NC" ? -1 : 1),
                        NetTotal = dd.TotalNet * PaidShare(p),
                        TaxTotal = dd.TotalTax * PaidShare(p)
                    }).ToList()
                })
                .ToList();

            var reportData = new SalesByPaymentMethodReportData
            {
                Company = companyInfo,
                Sales = sales,
                StartDate = DateOnly.FromDateTime(startDate),
                EndDate = DateOnly.FromDateTime(endDate),
                SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0)
            };

            return reportData;
        }

        // The share of the document paid with this payment, negative for a credit note.
        private static decimal PaidShare(GardaRix.Domain.Entities.DocumentPaymentMethod p) =>
            (p.Document.TotalFinal == 0 ? 0 : p.Amount / p.Document.TotalFinal) * (p.Document.Type == "NC" ? -1 : 1);
    }
}
