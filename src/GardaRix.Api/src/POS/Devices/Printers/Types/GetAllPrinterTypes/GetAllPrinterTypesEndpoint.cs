/*
 * Serves every printer type on an anonymous GET by running the all-types query through its command
 * handler and writing the returned list as the response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.GetAllPrinterTypes;

public class GetAllPrinterTypesEndpoint 
    : EndpointWithoutRequest<IEnumerable<PrinterType>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get(@"printers/types");
        Description(desc => 
        {
            desc.WithTags("Printer Types")
                .WithSummary("Get all Printer Types")
                .WithDescription("Get a list of Printer Types")
                .Produces<IEnumerable<PrinterType>>();
        });
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // The query has no parameters, so a fresh instance is created for each request.
        IEnumerable<PrinterType> result = await new GetAllPrinterTypesQuery().ExecuteAsync(cancellationToken);
        await SendAsync(result);
    }
}
