/*
 * Produces the sales-by-commission report. It loads sale lines in the date range from non-draft
 * documents of four types, signs the quantities and totals, and sums them. It then attaches each
 * line's user name, code and commission, and sends the result to the PDF generator.
 * AddUserDataDataAsync needs the loaded sales list, because it reads user IDs from it and mutates
 * each Sale in place.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByCommission;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.SalesByCommission.GetSalesByCommissionReportPdf;

public class GetSalesByCommissionReportPdfQueryHandler(ISalesByCommissionReportPdfGenerator pdfGenerator, ICompanyInformationService companyInformationService, GardaRixDbContext database)
    : ICommandHandler<GetSalesByCommissionReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByCommissionReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByCommissionReportPdfQuery request, CancellationToken ct)
    {
        SalesByCommissionReportData reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        byte[] pdfBytes = _pdfGenerator.GeneratePdf(reportData);
        // Uses the same timestamp scheme as the customers report, but puts no separator after
        // "commission".
        string fileName = $"report_commission{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<SalesByCommissionReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Widens the range to whole days. Start moves to midnight and end to one tick before the
        // next midnight, so the whole end day counts. If end equals start, the report covers one
        // full day.
        startDate = startDate.Date;
        endDate = endDate.Date.AddDays(1).AddTicks(-1);

        GardaRix.Shared.Features.Company.CompanyInformation companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

        // Keeps only lines created in range whose document is not a draft, has a status other than
        // "A", and has one of the four listed types. Results are ordered by creation time.
        List<Sale> sales = await _database.DocumentDetails
        .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
        .Where(d => d.Document.IsDraft == false && d.Document.Status != "A")
        .Where(d => d.Document.Type == "FS" || d.Document.Type == "FR" || d.Document.Type == "FT" || d.Document.Type == "NC")
        .OrderBy(d => d.CreatedAt)
        .Select(d => new Sale
        {
            Date = d.CreatedAt,
            UserId = d.CreatedBy,
            Article = d.Article.Designation,
            ArticleCode = d.Article.Code,
            Price = d.Price,
            Quantity = d.Quantity * (d.Document.Type == "NC" ? -1 : 1),
            Discount = d.Discount,
            NetTotal = d.TotalNet * (d.Document.Type == "NC" ? -1 : 1),
        })
        .ToListAsync(ct);

        // Totals are summed in memory, so an empty range gives zeros. The DateOnly bounds come
        // from the widened dates, so EndDate still shows the requested end day.
        var reportData = new SalesByCommissionReportData
        {
            Company = companyInformation,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(startDate),
            EndDate = DateOnly.FromDateTime(endDate),
            NetTotal = sales.Sum(s => s.NetTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            SalesItemsTotalQuantity = sales.Sum(s => s.Quantity),
        };

        reportData = await AddUserDataDataAsync(reportData, ct);

        return reportData;
    }

    /// <summary>
    /// Adds the username and commission for each sale in the report data.
    /// </summary>
    /// <param name="reportData"><see cref="SalesByCommissionReportData"/> Report data. </param>
    private async Task<SalesByCommissionReportData> AddUserDataDataAsync(SalesByCommissionReportData reportData, CancellationToken ct)
    {
        // Step 1 — Collect the user IDs appearing in this report
        var userIds = reportData.Sales.Select(s => s.UserId).ToList();

        // Step 2 — Single query: load only Id, Name, Code and commission for those users
        var users = await _database.Users
            .Where(u => userIds.Contains(u.Id))
            .Select(u => new
            {
                u.Id,
                u.Name,
                u.Code,
                Commision = u.CommissionGroupId != null ? u.CommissionGroup!.Commission : 0M // Use 0M as default if there is no commission data                
            })
            .ToListAsync(ct);

        // Step 3 — Attach username, code and commission to each sale using the loaded users
        foreach (Sale sale in reportData.Sales)
        {
            // Each sale is matched by a linear search over the loaded users.
            var user = users.FirstOrDefault(u => u.Id == sale.UserId);
            // The default of an anonymous type is null, so this branch handles a creator with no
            // matching user. Such sales show "?" and zero commission.
            if (user == default)
            {
                sale.User = "?";
                sale.UserCode = "?";
                sale.UserCommission = 0M;
            }
            else
            {
                sale.User = user.Name;
                sale.UserCode = user.Code;
                sale.UserCommission = user.Commision;
            }
        }

        return reportData;
    }
}
