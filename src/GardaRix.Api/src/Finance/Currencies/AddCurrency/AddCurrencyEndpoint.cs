/*
 * Exposes currency creation as an anonymous POST /currencies route that runs AddCurrencyCommand
 * through its handler and answers 201 with the new Id or with a problem response.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Currencies.AddCurrency;

public class AddCurrencyEndpoint : Endpoint<AddCurrencyCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        base.AllowAnonymous();
        base.Post("/currencies");

        base.Description(desc => desc
            .WithSummary("Add Currency")
            .WithDescription(
                "Add a new currency by specifying its designation, acronym, symbol, entity, exchange rate, optional notes, and deletion status. The currency is created and returned in the response."
            )
            .WithTags("Currencies"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddCurrencyCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        var entityResponse = result.Value;
        // The cast selects the string overload of Created, because a bare null would match both
        // the string and the Uri overloads. With no location given, the response has no Location
        // header and carries the Id only in the body.
        return TypedResults.Created(null as string, entityResponse);
    }
}
