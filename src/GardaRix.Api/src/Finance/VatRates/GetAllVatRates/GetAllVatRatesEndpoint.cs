/*
 * Anonymous GET endpoint that runs the get-all query through its handler and sends every VAT rate
 * back as the response body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.VatRates.GetAllVatRates;

public class GetAllVatRatesEndpoint : EndpointWithoutRequest<IEnumerable<VatRate>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // This route is hyphenated, unlike the routes of the by-Id endpoints.
        Get("vat-rates");
        Description(desc => desc
            .WithTags("Vat Rates")
            .WithSummary("Get all Vat Rates")
            .WithDescription("Get a list of Vat Rates"));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<VatRate> response = await new GetAllVatRatesQuery().ExecuteAsync(cancellationToken);
        // With no rows, this sends an empty list with status 200.
        await SendAsync(response);
    }
}
