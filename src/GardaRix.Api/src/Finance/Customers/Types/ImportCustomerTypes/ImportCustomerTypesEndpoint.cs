/*
 * Exposes the import as an anonymous POST at customers/types/import. FastEndpoints binds the body
 * into the command and applies its validator. The endpoint then dispatches the command to its
 * handler and turns the Result into an HTTP response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Types.ImportCustomerTypes;

public class ImportCustomerTypesEndpoint : Endpoint<ImportCustomerTypesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("customers/types/import");

        Description(desc => desc
            .WithTags("Customer Types")
            .WithSummary("Import Customer Types")
            .WithDescription("Add a list of customer types to the system. Each customer type includes its designation, optional notes, and deletion status. The provided data is validated and saved to the system."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportCustomerTypesCommand command, CancellationToken cancellationToken = default)
    {
        // command.ExecuteAsync sends the command through the FastEndpoints command bus to
        // ImportCustomerTypesCommandHandler.
        Result result = await command.ExecuteAsync(cancellationToken);
        // A failed Result becomes ProblemDetails; a success returns an empty 200.
        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
