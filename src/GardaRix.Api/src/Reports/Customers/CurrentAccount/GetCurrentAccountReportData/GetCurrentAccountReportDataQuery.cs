/*
 * Request model for the current account data endpoint, which the PDF handler also builds by hand.
 * Id comes from the route and both dates come from the query string.
 */
using FastEndpoints;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;
using Microsoft.AspNetCore.Mvc;


namespace GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportData
{
    public  class GetCurrentAccountReportDataQuery() : ICommand<CurrentAccountReportData>
    {
        [FromRoute]
        public Guid Id { get; set; }
        [FromQuery]
        public DateTime StartDate { get; set; }
        [FromQuery]
        public DateTime EndDate { get; set; }
    }
}
