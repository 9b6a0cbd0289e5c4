/*
 * Serves the full customer list as an anonymous GET, running the query through the command bus and
 * sending its result with status 200.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Customers.Customers.GetAllCustomers;

public class GetAllCustomersEndpoint : EndpointWithoutRequest<IEnumerable<Customer>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("customers");

        Description(desc => desc
            .WithTags("Customers")
            .WithSummary("Get All Customers")
            .WithDescription(
                "Get all customers, including their type, price type, discount group, country, fiscal number, address, contact information, card information, discount, and other relevant details.")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<Customer> customers;

        // The query has no filter or paging, so every customer row is loaded and serialized in one
        // response.
        var response = await new GetAllCustomersQuery().ExecuteAsync(cancellationToken);

        customers = response;
        await SendAsync(customers, 200);
    }
}
