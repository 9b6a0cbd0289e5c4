/*
 * Builds a downloadable PDF report of sales documents created within a date range. ExecuteAsync
 * first calls GetReportDataAsync, which loads company information and queries matching documents
 * with their line items, then totals them. The resulting data goes to the injected PDF generator.
 * The bytes come back with a timestamped file name.
 */
using FastEndpoints;
using GardaRix.Application.Features.Company;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByDate;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Globalization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using GardaRix.Api.Features.Reports.SalesByDate;
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore.Storage;
using System.Threading;

namespace GardaRix.Api.Features.Reports.SalesByDate.GetSalesByDateDetailedReportPdf
{
    public class GetSalesByDateDetailedReportPdfQueryHandler : ICommandHandler<GetSalesByDateDetailedReportPdfQuery, ReportPdfResponse>
    {
        private readonly ISalesByDateDetailedReportPdfGenerator _pdfGenerator;
        private readonly ICompanyInformationService _companyInformationService;
        private readonly GardaRixDbContext _database;

        public GetSalesByDateDetailedReportPdfQueryHandler(
            ISalesByDateDetailedReportPdfGenerator pdfGenerator,
            ICompanyInformationService companyInformationService,
            GardaRixDbContext database)
        {
            _pdfGenerator = pdfGenerator;
            _companyInformationService = companyInformationService;
            _database = database;
        }

        /// <summary>
        /// The file name is stamped with the current local time in invariant-culture format, with
        /// slashes and spaces turned into underscores.
        /// </summary>
        public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByDateDetailedReportPdfQuery request, CancellationToken ct)
        {
            var reportData = await GetReportDataAsync(
                request.StartDate,
                request.EndDate,
                ct);

            var pdfBytes = _pdfGenerator.GeneratePdf(reportData);

            var fileName = $"print_documentdate_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

            return new ReportPdfResponse(fileName, pdfBytes);
        }

        private async Task<SalesByDateReportData> GetReportDataAsync(
            DateTime startDate,
            DateTime endDate,
            CancellationToken ct)
        {
            // Both bounds are widened to whole days, so the time-of-day parts of the request are
            // ignored.
            var normalizedStartDate = startDate.Date;
            // Moves the end to the last tick of the end day. An end value at 15:00 becomes
            // 23:59:59.9999999 of that same day, so the inclusive comparison below covers the
            // whole day.
            var normalizedEndDate = endDate.Date.AddDays(1).AddTicks(-1);

            var companyInfo = await _companyInformationService.GetCompanyInformationAsync(ct);

            // Keeps only the four listed document types, and drops drafts and documents with
            // status "A". Rows are ordered by creation time. Documents of type "NC" are negated at
            // header and line level, so they subtract from every total. For example, an "NC" with
            // a final total of 50 contributes -50.
            var sales = await _database.Documents
                .Where(d => d.CreatedAt >= normalizedStartDate && d.CreatedAt <= normalizedEndDate)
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
                    FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                    NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                    DiscountTotal = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                    TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                    Items = d.Details.Select(dd => new SaleItem
                    {
                        Code = dd.Article.Code,
                        Article = dd.Article.Designation,
                        Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                        NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                        TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                        FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1)
                    }).ToList()
                })
                .ToListAsync(ct);

            // Report totals are summed in memory from the projected sales, so they already include
            // the negated "NC" values. The period end converts back to the end day itself, because
            // the last tick is still on that date.
            return new SalesByDateReportData
            {
                Company = companyInfo,
                Sales = sales,
                StartDate = DateOnly.FromDateTime(normalizedStartDate),
                EndDate = DateOnly.FromDateTime(normalizedEndDate),
                NetTotal = sales.Sum(s => s.NetTotal),
                TaxTotal = sales.Sum(s => s.TaxTotal),
                DiscountTotal = sales.Sum(s => s.DiscountTotal),
                FinalTotal = sales.Sum(s => s.FinalTotal),
                SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0)
            };
        }
    }
}
