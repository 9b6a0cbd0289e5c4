/*
 * Exposes customer creation as an HTTP POST on customers. The bound command is dispatched to its
 * handler. Failures become problem details, and success returns 201 Created with the new id in the
 * body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Requests;
namespace GardaRix.Api.Features.Finance.Customers.Customers.AddCustomer;

public class AddCustomerEndpoint : Endpoint<
    AddCustomerCommand,
    Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("customers");
        Description(desc => desc.WithTags("Customers")
        .WithSummary("Add Customer")
        .WithDescription(@"Add a new customer by specifying customer type, price type, country, name, fiscal number, and other optional details such as address, contact information, discount, card information, and notes. The customer is created and returned in the response."));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddCustomerCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        var response = result.Value;

        // The null cast selects the string overload of Created and supplies no location URI, so
        // only the body with the id is sent.
        return TypedResults.Created<AddEntityResponse>((string?)null, response);
    }

}
