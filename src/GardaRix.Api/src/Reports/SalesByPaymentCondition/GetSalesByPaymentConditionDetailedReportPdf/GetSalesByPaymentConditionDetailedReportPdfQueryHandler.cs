using System.Globalization;
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByPaymentCondition.GetSalesByPaymentConditionDetailedReportPdf
{
    public class GetSalesByPaymentConditionDetailedReportPdfQueryHandler(
        ISalesByPaymentConditionDetailedReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database
    ) : ICommandHandler<GetSalesByPaymentConditionDetailedReportPdfQuery, ReportPdfResponse>
    {
        public async Task<ReportPdfResponse> ExecuteAsync(
            GetSalesByPaymentConditionDetailedReportPdfQuery query,
            CancellationToken ct
        )
        {
            var reportData = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
            var pdfData = pdfGenerator.GeneratePdf(reportData);

            // Invariant culture keeps the timestamp format independent of the server's culture.
            // Slashes and spaces become underscores in the file name.
            var fileName =
                $"print_paymentCondition_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

            return new ReportPdfResponse(fileName, pdfData);
        }

        private async Task<SalesByPaymentConditionReportData> GetReportDataAsync(
            DateTime startDate,
            DateTime endDate,
            CancellationToken ct
        )
        {
            startDate = startDate.Date;
            // The end date is moved to the last tick of the chosen day so the inclusive comparison below
            // covers that whole day; a range of one day gives 00:00 to 23:59:59.9999999 of the same date.
            endDate = endDate.Date.AddDays(1).AddTicks(-1);

            var company = await companyInformationService.GetCompanyInformationAsync(ct);

            // Only the four listed document types count, and documents with status "A" or still
            // marked as drafts are left out. For type "NC", tax and final totals, on the document
            // and on each line, are multiplied by -1 so credit notes reduce the sums. So are item
            // quantities. A document without a payment condition gets empty
            // strings for both name and code.
            var salesQuery = await database
                .Documents.Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
                .Where(d => d.Type == "FT" || d.Type == "FR" || d.Type == "FS" || d.Type == "NC")
                .Where(d => d.Status != "A" && d.IsDraft == false)
                .OrderBy(d => d.CreatedAt)
                .Select(d => new Sale
                {
                    PaymentCondition =
                        d.PaymentCondition != null
                            ? d.PaymentCondition.Designation
                            : string.Empty,
                    PaymentConditionCode =
                        d.PaymentCondition != null ? d.PaymentCondition.Code : string.Empty,
                    MovementStartTime = d.MovementStartTime,
                    DocumentNumber = d.Number,
                    TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                    FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                    Items = d
                        .Details.Select(dd => new SaleItem
                        {
                            Code = dd.Article.Code,
                            Designation = dd.Article.Designation,
                            Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                            NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                            TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                            FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                        })
                        .ToList(),
                })
                .ToListAsync(ct);

            // Both report dates are taken from the adjusted range, so EndDate is still the chosen
            // day. The quantity total adds each sale's TotalQuantity.
            return new SalesByPaymentConditionReportData
            {
                Company = company,
                Sales = salesQuery,
                StartDate = DateOnly.FromDateTime(startDate),
                EndDate = DateOnly.FromDateTime(endDate),
                SalesItemsTotalQuantity = salesQuery.Sum(s => s.TotalQuantity),
            };
        }
    }
}
