/*
 * Serves an anonymous GET at fiscalyears: HandleAsync executes a GetAllFiscalYearsQuery through
 * FastEndpoints and sends the resulting collection of fiscal years as the response.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.OpenApi;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetAllFiscalYears;

public class GetAllFiscalYearsEndpoint : EndpointWithoutRequest<IEnumerable<FiscalYear>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("fiscalyears");
        Description(desc => desc
            .WithSummary("Get all Fiscal Years")
            .WithDescription("Get a list of Fiscal Years")
            .WithTags("Fiscal Years"));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken)
    {
        // The query carries no parameters, so its handler alone decides which fiscal years are
        // returned.
        var result = await new GetAllFiscalYearsQuery().ExecuteAsync(cancellationToken);
        await SendAsync(result);
    }
}
