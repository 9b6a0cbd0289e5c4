/*
 * Serves a customer's current account report data as JSON over GET. The route id and query-string
 * dates bind into the query, which is dispatched through the FastEndpoints command bus to its
 * registered handler. A null result becomes 404, and any other result becomes 200 with the data.
 */
using FastEndpoints;
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;


namespace GardaRix.Api.Features.Reports.Customers.CurrentAccount.GetCurrentAccountReportData
{
    public class GetCurrentAccountReportDataEndpoint : Endpoint<GetCurrentAccountReportDataQuery, Results<Ok<CurrentAccountReportData>, NotFound>>
    {
        public override void Configure()
        {
            AllowAnonymous();

            // The guid route constraint keeps non-guid ids from matching this route, so they never
            // reach the handler.
            Get("customer/currentaccount/{id:guid}");
            Description(desc => desc
                    .WithTags("Customer Current Account")
                    .WithSummary("Get Customer Current Account By Id")
                    .WithDescription("Get the current account data for a customer by their unique identifier, including the customer details, account balance, and a list of account movements (credits and debits) within a specified date range."));
        }

        public override async Task<Results<Ok<CurrentAccountReportData>, NotFound>> ExecuteAsync(GetCurrentAccountReportDataQuery query, CancellationToken cancellationToken = default)
        {
            var data = await query.ExecuteAsync(cancellationToken);

            if (data == null)
            {
                return TypedResults.NotFound();
            }

            return TypedResults.Ok(data);
        }
    }
}
