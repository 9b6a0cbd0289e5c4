/*
 * Exposes customer type creation as an HTTP POST. The bound command runs through its handler, and
 * a failure becomes ProblemDetails. On success the handler's AddEntityResponse is returned with a
 * 201 Created status.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Types.AddCustomerType;

public class AddCustomerTypeEndpoint : Endpoint<AddCustomerTypeCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("customers/types");
        Description(desc =>
            desc.WithTags("Customer Types")
                .WithSummary("Add Customer Type")
                .WithDescription(
                    "Add a new customer type by specifying its designation, optional notes, and deletion status. The customer type is created and returned in the response."));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddCustomerTypeCommand command, CancellationToken cancellationToken = new())
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        // The result's value is read only after the failure check, so a failed result never
        // reaches this line.
        var response = result.Value;

        // Passing a null location sends a 201 with no Location header and the response in the
        // body.
        return TypedResults.Created((string?)null, response);
    }
}
