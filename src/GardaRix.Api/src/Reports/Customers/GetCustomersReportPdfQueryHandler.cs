/*
 * Builds the customers report. It awaits the company information, then awaits a projection of
 * every customer row, and combines both into report data. That data goes to the PDF generator, and
 * the resulting bytes are paired with a timestamped file name. Company lookup and customer query
 * run one after the other.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Application.Features.Company;
using GardaRix.Application.Features.Reports.Customers;
using Customer = GardaRix.Application.Features.Reports.Customers.Customer;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Reports.Customers;

public class GetCustomersReportPdfQueryHandler(ICustomersReportPdfGenerator pdfGenerator, ICompanyInformationService companyInformationService, GardaRixDbContext database)
    : ICommandHandler<GetCustomersReportPdfQuery, ReportPdfResponse>
{
    private readonly ICustomersReportPdfGenerator _pdfGenerator = pdfGenerator;
    private readonly ICompanyInformationService _companyInformationService = companyInformationService;
    private readonly GardaRixDbContext _database = database;


    public async Task<ReportPdfResponse> ExecuteAsync(GetCustomersReportPdfQuery query, CancellationToken ct)
    {
        byte[] pdfBytes = _pdfGenerator.GeneratePdf(await GetReportDataAsync(ct));
        // Uses local time in invariant format, with slashes and spaces replaced. For example,
        // "MM/dd/yyyy HH:mm:ss" becomes "MM_dd_yyyy_HH:mm:ss"; the colons are kept.
        string fileName = $"report_of_customer_{DateTime.Now.ToString(CultureInfo.InvariantCulture).Replace("/", "_").Replace(" ", "_")}.pdf";
        return new ReportPdfResponse(fileName, pdfBytes);
    }

    private async Task<CustomersReportData> GetReportDataAsync(CancellationToken ct)
    {
        GardaRix.Shared.Features.Company.CompanyInformation companyInformation = await _companyInformationService.GetCompanyInformationAsync(ct);

        // There is no filter or ordering, so all customers come back in database order. The type
        // designation and code are read through the CustomerType navigation inside the SQL
        // projection.
        List<Customer> customers = await _database.Customers.Select(c => new Customer()
        {
            Code = c.Code,
            Name = c.Name,
            FiscalNumber = c.FiscalNumber,
            Discount = c.Discount,
            Telephone = c.Phone,
            Type = c.CustomerType.Designation,
            TypeCode = c.CustomerType.Code
        }).ToListAsync(ct);

        var reportData = new CustomersReportData
        {
            Company = companyInformation,
            Customers = customers
        };

        return reportData;
    }
}
