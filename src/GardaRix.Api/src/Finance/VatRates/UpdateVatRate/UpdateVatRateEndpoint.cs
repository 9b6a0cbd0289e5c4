/*
 * Exposes the update as an anonymous PUT to vatrates/{id}. The bound UpdateVatRateCommand is sent
 * to UpdateVatRateCommandHandler, and its Result is mapped to an HTTP response.
 */
using FastEndpoints;
using JetBrains.Annotations;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.VatRates.UpdateVatRate;

[UsedImplicitly]
public class UpdateVatRateEndpoint : Endpoint<UpdateVatRateCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-GUID id does not match this route, so the request never
        // reaches the handler.
        Put("vatrates/{id:guid}");
        Description(desc => desc.WithTags("Vatrates")
            .WithSummary("Update a Vat Rate")
            .WithDescription("Update a specific Vat Rate by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdateVatRateCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        // Failures become ProblemDetails through ToProblemDetails, for example the
        // entity-not-found result for an unknown Id.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
