/*
 * Exposes the import as an anonymous POST to vat-rates/import. FastEndpoints binds the body into
 * ImportVatRatesCommand and validates it, and command.ExecuteAsync dispatches it to
 * ImportVatRatesCommandHandler.
 */
using FastEndpoints;
using JetBrains.Annotations;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.VatRates.ImportVatRates;

[UsedImplicitly]
public class ImportVatRatesEndpoint : Endpoint<ImportVatRatesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("vat-rates/import");
        Description(desc => desc.WithTags("Vat Rates")
            .WithSummary("Import Vat Rates")
            .WithDescription("Add a list of Vat Rate to system"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportVatRatesCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        // A failed Result is turned into a ProblemDetails response by ToProblemDetails; success
        // returns an empty 200 OK.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
