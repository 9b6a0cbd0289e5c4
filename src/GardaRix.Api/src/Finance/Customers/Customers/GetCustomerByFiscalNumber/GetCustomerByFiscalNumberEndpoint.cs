/*
 * Serves anonymous GET requests at customers/{fiscalnumber}: the route value binds into the query,
 * the query runs through FastEndpoints' command bus to its registered handler, and whatever that
 * handler returns is written back as the response body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Customers.Customers.GetCustomerByFiscalNumber;

#region Endpoint
public class GetCustomerByFiscalNumberEndpoint : Endpoint<GetCustomerByFiscalNumberQuery, Customer>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("customers/{fiscalnumber}");

        Description(desc =>
        {
            desc.WithTags("Customers");
            desc.WithSummary("Get Customer By Fiscal Number");
            desc.WithDescription("Get a customer by their fiscal number. Returns all customer details if found; otherwise, a null response is sent.");
        });
    }

    public override async Task HandleAsync(GetCustomerByFiscalNumberQuery query, CancellationToken cancellationToken = default)
    {

        var result = await query.ExecuteAsync(cancellationToken);

        // Status 200 is sent whether or not a customer came back, so a null result still goes out
        // as 200 and not as a not-found status.
        await SendAsync(result, 200);
    }
}
#endregion

#region Query
public class GetCustomerByFiscalNumberQuery : ICommand<Customer>
{
    [FromRoute]
    public string FiscalNumber { get; set; }
}
#endregion
