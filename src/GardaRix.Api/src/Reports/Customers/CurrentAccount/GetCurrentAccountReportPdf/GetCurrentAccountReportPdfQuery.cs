/*
 * Request model for the PDF download, shaped like the data query so the handler can copy Id,
 * StartDate and EndDate across. Id binds from the route and the dates from the query string.
 */
using FastEndpoints;
using GardaRix.Api.Features.Reports.Common;
using GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportData;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;
using Microsoft.AspNetCore.Mvc;


namespace GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportPdf
{
    public record GetCurrentAccountReportPdfQuery() : ICommand<ReportPdfResponse>
    {
        [FromRoute]
        public Guid Id { get; set; }
        [FromQuery]
        public DateTime StartDate { get; set; }
        [FromQuery]
        public DateTime EndDate { get; set; }
    }
}
