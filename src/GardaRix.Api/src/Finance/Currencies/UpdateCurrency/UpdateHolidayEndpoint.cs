/*
 * Exposes the currency update as an HTTP PUT. The request is bound into an UpdateCurrencyCommand
 * and sent to its handler through the FastEndpoints command bus. The Result then becomes either an
 * empty 200 OK or problem details.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Currencies.UpdateCurrency;

public class UpdateHolidayEndpoint : Endpoint<
    UpdateCurrencyCommand,
    Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means only GUID values match this route, and the route id is bound
        // onto the command.
        Put("/currencies/{id:guid}");
        Description(desc => desc.WithTags("Currencies")
        .WithSummary("Update Currency")
        .WithDescription(@"Update a currency by its unique identifier, including order, code, designation, acronym, symbol, entity, exchange rate, notes, and deletion status. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateCurrencyCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // The failed Result's error is mapped to a problem details response instead of Ok.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }

}
