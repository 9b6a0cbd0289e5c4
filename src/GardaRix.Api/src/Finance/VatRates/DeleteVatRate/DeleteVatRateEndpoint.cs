/*
 * Exposes deletion of a VAT rate over HTTP DELETE without authentication. It binds the route Id
 * into the command and sends the command to its handler. Failures become problem details, and
 * success returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.VatRates.DeleteVatRate;

public class DeleteVatRateEndpoint : Endpoint<DeleteVatRateCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a non-GUID Id does not match this route.
        Delete("vatrates/{id:guid}");
        Description(desc => desc
            .WithTags("Vat Rates")
            .WithSummary("Delete a Vat Rate")
            .WithDescription("Delete a specific Vat Rate by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeleteVatRateCommand command,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints dispatches the command to its registered handler.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
