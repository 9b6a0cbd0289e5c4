/*
 * Builds the per-table detailed sales report. It loads company information and the sales documents
 * created in the requested days, turning each one into an order with its lines and totals. It then
 * passes the assembled data to the PDF generator and names the file after the current server time.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByTable;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace GardaRix.Api.Features.Reports.SalesByTable.GetSalesByTableDetailedReportPdf;

using Order = GardaRix.Application.Features.Reports.SalesByTable.Order;

public class GetSalesByTableDetailedReportPdfQueryHandler(
    ISalesByTableDetailedReportPdfGenerator pdfGenerator,
    ICompanyInformationService companyInformationService,
    GardaRixDbContext database
) : ICommandHandler<GetSalesByTableDetailedReportPdfQuery, ReportPdfResponse>
{
    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByTableDetailedReportPdfQuery query, CancellationToken ct)
    {
        SalesByTableReportData data =
            await GetReportDataAsync(query.StartDate, query.EndDate, ct);

        var pdf = pdfGenerator.GeneratePdf(data);
        // Uses local server time in invariant format. Slashes and spaces become underscores, while
        // the colons of the time part stay in the name.
        var filename = $"table_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

        return new ReportPdfResponse(filename, pdf);
    }

    private async Task<SalesByTableReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Turns the range into whole inclusive days: a start at 09:00 drops to midnight, and an
        // end at 14:30 becomes 23:59:59.9999999 of its day, so documents created any time on the
        // end day count. An end date of DateTime.MaxValue makes AddDays throw.
        startDate = startDate.Date;
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        var companyInformation = await companyInformationService.GetCompanyInformationAsync(ct);

        var orders =
            await database.Documents
                .Where(d => d.OrderId != null)
                .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
                .Where(d => d.Status != "A")
                .OrderBy(d => d.CreatedAt)
                .Select(d => new Order
                {
                    Table = d.Order!.Table.Designation,
                    Place = d.Order.Table.Place.Designation,
                    Date = d.CreatedAt,
                    DocumentNumber = d.Number,
                    Items = d.Details.Select(dd => new OrderItem
                    {
                        Code = dd.Article.Code,
                        Designation = dd.Article.Designation,
                        Quantity = dd.Quantity,
                        NetTotal = dd.TotalNet,
                        TaxTotal = dd.TotalTax,
                        FinalTotal = dd.TotalFinal
                    }).ToList(),
                    NetTotal = d.Details.Sum(od => od.TotalNet),
                    TaxTotal = d.Details.Sum(od => od.TotalTax),
                    FinalTotal = d.Details.Sum(od => od.TotalFinal)
                })
                .ToListAsync(ct);

        return new SalesByTableReportData
        {
            Company = companyInformation,
            Orders = orders,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = orders.Sum(o => o.NetTotal),
            TaxTotal = orders.Sum(o => o.TaxTotal),
            FinalTotal = orders.Sum(o => o.FinalTotal),
            SalesItemsTotalQuantity = orders.Sum(o => o.Items.Sum(i => i.Quantity)),
        };
    }
}
