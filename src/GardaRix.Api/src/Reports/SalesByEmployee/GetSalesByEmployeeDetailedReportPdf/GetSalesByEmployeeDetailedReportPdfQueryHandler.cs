/*
 * Produces a PDF report of sales documents created in a date range, each labelled with the name of
 * the user who created it. ExecuteAsync loads the report data, hands it to the injected PDF
 * generator and names the file after the current local time. GetReportDataAsync widens the range
 * to whole days, loads company information, queries non-draft documents of four types whose status
 * is not "A", and computes grand totals in memory. AddEmployeeDataAsync then fills in each sale's
 * employee name with a second query.
 */
namespace GardaRix.Api.Features.Reports.SalesByEmployee.GetSalesByEmployeeDetailedReportPdf;

using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

public class GetSalesByEmployeeDetailedReportPdfQueryHandler : ICommandHandler<GetSalesByEmployeeDetailedReportPdfQuery, ReportPdfResponse>
{
  private readonly ISalesByEmployeeDetailedReportPdfGenerator _pdfGenerator;
  private readonly ICompanyInformationService _companyInformationService;
  private readonly GardaRixDbContext _database;

  public GetSalesByEmployeeDetailedReportPdfQueryHandler(
      ISalesByEmployeeDetailedReportPdfGenerator pdfGenerator,
      ICompanyInformationService companyInformationService,
      GardaRixDbContext database)
  {
    _pdfGenerator = pdfGenerator;
    _companyInformationService = companyInformationService;
    _database = database;
  }

  public async Task<ReportPdfResponse> ExecuteAsync(GetSalesByEmployeeDetailedReportPdfQuery request, CancellationToken ct)
  {
    // The query's dates are passed through unchanged; trimming to whole days happens inside
    // GetReportDataAsync.
    var reportData = await GetReportDataAsync(request.StartDate, request.EndDate, ct);

    var pdf = _pdfGenerator.GeneratePdf(reportData);

    // The invariant-culture text of the current local time has its slashes and spaces replaced
    // with underscores, so the file name changes with every call.
    var fileName = $"print_employee_detailed_report_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";

    return new ReportPdfResponse(fileName, pdf);
  }

  private async Task<SalesByEmployeeReportData> GetReportDataAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
  {
    // Truncating to midnight makes a start with a time of day still include documents from earlier
    // that day.
    startDate = startDate.Date;
    // End is pushed to the last tick of the end day (23:59:59.9999999) so the whole day is included.
    endDate = endDate.Date.AddDays(1).AddTicks(-1);

    var company = await _companyInformationService.GetCompanyInformationAsync(ct);

    // Credit notes ("NC") are negated here, per document and per item, so summing over all rows
    // nets refunds against sales, quantities included.
    var rawSales = await _database.Documents
        .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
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
          Items = d.Details
              .Select(dd => new SaleItem
              {
                Code = dd.Article.Code,
                Designation = dd.Article.Designation,
                Quantity = dd.Quantity * (dd.Document.Type == "NC" ? -1 : 1),
                NetTotal = dd.TotalNet * (dd.Document.Type == "NC" ? -1 : 1),
                TaxTotal = dd.TotalTax * (dd.Document.Type == "NC" ? -1 : 1),
                FinalTotal = dd.TotalFinal * (dd.Document.Type == "NC" ? -1 : 1),
              })
              .ToList()
        })
        .ToListAsync(ct);

    // Totals are summed over rows that are already sign-adjusted, so a credit note reduces each
    // total. The report's EndDate comes from the adjusted end, which is still the requested end
    // day.
    var reportData = new SalesByEmployeeReportData
    {
      Company = company,
      Sales = rawSales,
      StartDate = DateOnly.FromDateTime(startDate),
      EndDate = DateOnly.FromDateTime(endDate),
      NetTotal = rawSales.Sum(s => s.NetTotal),
      TaxTotal = rawSales.Sum(s => s.TaxTotal),
      DiscountTotal = rawSales.Sum(s => s.Discount),
      FinalTotal = rawSales.Sum(s => s.FinalTotal),
      SalesItemsTotalQuantity = rawSales.Sum(s => s.Items?.Sum(i => i.Quantity) ?? 0),
    };

    return await AddEmployeeDataAsync(reportData, ct);
  }

  private async Task<SalesByEmployeeReportData> AddEmployeeDataAsync(SalesByEmployeeReportData reportData, CancellationToken ct)
  {
    // Each sale's creator id is collected, repeats included, and all matching users are loaded in
    // one query instead of one query per sale.
    var ids = reportData.Sales.Select(s => s.EmployeeId).ToList();
    var users = await _database.Users
        .Where(u => ids.Contains(u.Id))
        .Select(u => new { u.Id, u.Name })
        .ToListAsync(ct);

    foreach (var sale in reportData.Sales)
    {
      // A sale whose creator id matches no loaded user gets "?" as its employee name.
      sale.Employee = users
          .Where(e => e.Id == sale.EmployeeId)
          .Select(e => e.Name)
          .FirstOrDefault() ?? "?";
    }

    return reportData;
  }
}
