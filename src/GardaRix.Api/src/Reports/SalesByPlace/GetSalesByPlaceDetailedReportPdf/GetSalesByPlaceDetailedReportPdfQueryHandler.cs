/*
 * Builds the detailed sales-by-place PDF. The date range is widened to whole days, then company
 * details and every matching order with its line items are loaded. Grand totals are summed in
 * memory, and the assembled report data goes to the PDF generator. The response pairs the
 * generated bytes with a timestamped file name. An empty range still yields a report, with no
 * orders and zero totals.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByPlace;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByPlace.GetSalesByPlaceDetailedReportPdf;

using Order = GardaRix.Application.Features.Reports.SalesByPlace.Order;

public class GetSalesByPlaceDetailedReportPdfQueryHandler(ISalesByPlaceDetailedReportPdfGenerator pdfGenerator, ICompanyInformationService companyInformationService, GardaRixDbContext database) : ICommandHandler<GetSalesByPlaceDetailedReportPdfQuery, ReportPdfResponse>
{

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByPlaceDetailedReportPdfQuery query, CancellationToken ct)
    {
        var placeReport = await GetReportDataAsync(query.StartDate, query.EndDate, ct);
        var pdf = pdfGenerator.GeneratePdf(placeReport);

        // DateTime.Now formatted with the invariant culture reads MM/dd/yyyy HH:mm:ss, and the
        // slashes and the space become underscores, so the name takes the form
        // place_detailed_report_MM_dd_yyyy_HH:mm:ss.pdf with the colons kept.
        var fileName = $"place_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdf);
    }

    private async Task<SalesByPlaceReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        startDate = startDate.Date; // force begin of the day
        // For example, an end of 14:30 on a day becomes 23:59:59.9999999 that same day, so the
        // inclusive <= test below takes every document from that day, while a start later than the
        // end leaves the result empty.
        endDate = endDate.Date.AddDays(1).AddTicks(-1); // force end of the day

        var companyInformation = await companyInformationService.GetCompanyInformationAsync(ct);

        // Only documents linked to an order and not in status "A" count, ordered by creation time,
        // and each order's totals are summed from its detail lines inside the database query.
        var orders = await database.Documents
            .Where(d => d.OrderId != null && d.CreatedAt >= startDate && d.CreatedAt <= endDate && d.Status != "A")
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Order
            {
                Table = d.Order!.Table.Designation,
                Place = d.Order!.Table.Place.Designation,
                Date = d.CreatedAt,
                DocumentNumber = d.Number,
                Items = d.Details.Select(dd => new OrderItem
                {
                    Code = dd.Article.Code,
                    Designation = dd.Article.Designation,
                    Quantity = dd.Quantity,
                    NetTotal = dd.TotalNet,
                    TaxTotal = dd.TotalTax,
                    FinalTotal = dd.TotalFinal,
                }).ToList(),
                NetTotal = d.Details.Sum(od => od.TotalNet),
                TaxTotal = d.Details.Sum(od => od.TotalTax),
                FinalTotal = d.Details.Sum(od => od.TotalFinal),
            })
            .ToListAsync(ct);

        // The grand totals are sums over the loaded orders and are zero when none matched, and
        // because the adjusted end still falls on the requested day, EndDate shows that date.
        var reportData = new SalesByPlaceReportData
        {
            Company = companyInformation,
            Orders = orders,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),

            NetTotal = orders.Sum(o => o.NetTotal),
            TaxTotal = orders.Sum(o => o.TaxTotal),
            FinalTotal = orders.Sum(o => o.FinalTotal),
            SalesItemsTotalQuantity = orders.Sum(o => o.TotalQuantity),

        };

        return reportData;
    }

}
