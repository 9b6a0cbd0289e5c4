/*
 * Builds a PDF of sales grouped by employee for a date range and returns it with a timestamped
 * file name. ExecuteAsync gathers the report data, passes it to the injected PDF generator, then
 * builds the file name. GetReportDataAsync loads company information and the matching non-draft
 * documents with their lines, negates amounts for type NC, and sums the totals.
 * AddEmployeeDataAsync then fills in each sale's employee name from the users table in one more
 * query.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace GardaRix.Api.Features.Reports.SalesByEmployee.GetSalesByEmployeeReportPdf;

public class GetSalesByEmployeeReportPdfQueryHandler
    : ICommandHandler<GetSalesByEmployeeReportPdfQuery, ReportPdfResponse>
{
    private readonly ISalesByEmployeeReportPdfGenerator _pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService;
    private readonly GardaRixDbContext _database;

    public GetSalesByEmployeeReportPdfQueryHandler(
        ISalesByEmployeeReportPdfGenerator pdfGenerator,
        ICompanyInformationService companyInformationService,
        GardaRixDbContext database
    )
    {
        _pdfGenerator = pdfGenerator;
        _companyInformationService = companyInformationService;
        _database = database;
    }

    public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByEmployeeReportPdfQuery request, CancellationToken ct)
    {
        var data = await GetReportDataAsync(request.StartDate, request.EndDate, ct);
        // The generator receives fully populated data, including employee names, because
        // GetReportDataAsync awaits the name lookup before it returns.
        var bytes = _pdfGenerator.GeneratePdf(data);

        // Formats the current local time in the invariant culture and replaces slashes and spaces
        // with underscores, turning the timestamp into a file-name-friendly stamp.
        string fileName = $"print_employee_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, bytes);
    }

    private async Task<SalesByEmployeeReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        DateTime from = startDate.Date;
        // Widens the range to whole days. from is midnight of the start day and to is the last
        // tick of the end day, so an end date at any time on day D covers up to D
        // 23:59:59.9999999.
        DateTime to = endDate.Date.AddDays(1).AddTicks(-1);

        var company = await _companyInformationService.GetCompanyInformationAsync(ct);

        var sales = await _database.Documents
            .Where(d => d.CreatedAt >= from && d.CreatedAt <= to)
            .Where(d => d.Type == "FT"
                     || d.Type == "FR"
                     || d.Type == "FS"
                     || d.Type == "NC")
            .Where(d => d.Status != "A" && d.IsDraft == false)
            .OrderBy(d => d.CreatedAt)
            .Select(d => new Sale
            {
                EmployeeId = d.CreatedBy,
                Date = d.CreatedAt,
                DocumentNumber = d.Number,
                NetTotal = d.TotalNet * (d.Type == "NC" ? -1 : 1),
                TaxTotal = d.TotalTax * (d.Type == "NC" ? -1 : 1),
                FinalTotal = d.TotalFinal * (d.Type == "NC" ? -1 : 1),
                Discount = d.TotalDiscount * (d.Type == "NC" ? -1 : 1),
                CustomerName = d.Customer.Name,
                CustomerFiscalNumber = d.Customer.FiscalNumber,
                Items = d.Details.Select(dd => new SaleItem
                {
                    Code = dd.Article.Code,
                    Designation = dd.Article.Designation,
                    Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                    NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                    TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                    FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
                }).ToList()
            })
            .ToListAsync(ct);

        var reportData = new SalesByEmployeeReportData
        {
            Company = company,
            Sales = sales,
            StartDate = DateOnly.FromDateTime(from),
            EndDate = DateOnly.FromDateTime(to),
            NetTotal = sales.Sum(s => s.NetTotal),
            TaxTotal = sales.Sum(s => s.TaxTotal),
            DiscountTotal = sales.Sum(s => s.Discount),
            FinalTotal = sales.Sum(s => s.FinalTotal),
            SalesItemsTotalQuantity = sales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? decimal.Zero),
        };

        reportData = await AddEmployeeDataAsync(reportData, ct);

        return reportData;
    }

    private async Task<SalesByEmployeeReportData> AddEmployeeDataAsync(
        SalesByEmployeeReportData reportData,
        CancellationToken ct)
    {
        // Ids can repeat, but Contains only tests membership in the query, so duplicates change
        // nothing.
        var ids = reportData.Sales.Select(s => s.EmployeeId).ToList();

        var names = await _database.Users
            .Where(u => ids.Contains(u.Id))
            .Select(u => new { u.Id, u.Name })
            .ToListAsync(ct);

        foreach (var sale in reportData.Sales)
        {
            // Uses "?" when no user row matches the sale's EmployeeId. Sales are updated in place,
            // so the returned object is the same instance that was passed in.
            sale.Employee = names.Where(e => e.Id == sale.EmployeeId).Select(e => e.Name).FirstOrDefault() ?? "?";
        }

        return reportData;
    }
}
