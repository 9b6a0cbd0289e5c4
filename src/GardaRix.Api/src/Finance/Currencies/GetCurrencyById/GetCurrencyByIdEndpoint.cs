/*
 * Serves an anonymous GET for one currency by GUID. It returns 200 with the entity or 404 when the
 * handler finds none.
 */
namespace GardaRix.Api.Features.Finance.Currencies.GetCurrencyById;

public class GetCurrencyByIdEndpoint :
    Endpoint<GetCurrencyByIdQuery, Results<Ok<Currency>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-GUID id never reaches this handler, so the route does
        // not match.
        Get("/currencies/{id:guid}");
        Description(desc => desc
            .WithTags("Currencies")
            .WithSummary("Get Currency By Id")
            .WithDescription("Get a currency by its unique identifier (GUID). Returns all currency details if found; otherwise, a null response is sent."));
    }

    public override async Task<Results<Ok<Currency>, NotFound>> ExecuteAsync(
        GetCurrencyByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        var response = await query.ExecuteAsync(cancellationToken);

        // A null from the handler becomes a 404 response, not a null body.
        if (response is null) return TypedResults.NotFound();
        return TypedResults.Ok(response);
    }
}
