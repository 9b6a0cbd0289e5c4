/*
 * Serves an anonymous GET on /currencies that returns every currency row. The endpoint takes no
 * request body, builds a GetAllCurrenciesQuery and sends whatever list its handler produces.
 */
namespace GardaRix.Api.Features.Finance.Currencies.GetAllCurrencies;

public class GetAllCurrenciesEndpoint :
    EndpointWithoutRequest<IEnumerable<Currency>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("/currencies");
        Description(desc => desc
            .WithTags("Currencies")
            .WithSummary("Get All Currencies")
            .WithDescription("Get all currencies, including their designation, acronym, symbol, entity, exchange rate, and other relevant details."));
    }

    public override async Task HandleAsync(
        CancellationToken cancellationToken = default)
    {
        // Calling ExecuteAsync on the query dispatches it to GetAllCurrenciesQueryHandler.
        var response = await new GetAllCurrenciesQuery().ExecuteAsync(cancellationToken);

        await SendAsync(response);
    }
}
