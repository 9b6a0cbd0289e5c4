/*
 * Empty command whose execution yields the customers report PDF and file name.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;

namespace GardaRix.Api.Features.Reports.Customers;

public class GetCustomersReportPdfQuery : ICommand<ReportPdfResponse>
{

}
