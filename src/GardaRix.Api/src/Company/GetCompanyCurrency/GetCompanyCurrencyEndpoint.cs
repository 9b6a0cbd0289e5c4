/*
 * Serves GET company/currency without authentication. It runs GetCompanyCurrencyQuery through the
 * FastEndpoints command bus and sends the Currency entity it returns as the response body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Company.GetCompanyCurrency;

public class GetCompanyCurrencyEndpoint : EndpointWithoutRequest<Currency>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("company/currency");

        Description(desc =>
        {
            desc.WithTags("Company");
            desc.WithSummary("Get the Company Currency");
            desc.WithDescription("Get the Currency set in the Company Preference Parameter");
        });
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query carries no data, so the handler it is dispatched to does all the database work
        // and this method only forwards the result.
        Currency query = await new GetCompanyCurrencyQuery()
            .ExecuteAsync(cancellationToken);

        await SendAsync(query);
    }
}
