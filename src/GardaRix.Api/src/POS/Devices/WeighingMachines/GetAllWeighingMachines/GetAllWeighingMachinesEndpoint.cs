/*
 * Serves GET /weighingmachines without authentication and returns every weighing machine as the
 * response body. HandleAsync builds an empty GetAllWeighingMachinesQuery and executes it through
 * FastEndpoints, which dispatches it to its registered handler. The list that comes back is then
 * sent.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.GetAllWeighingMachines
{
    public class GetAllWeighingMachinesEndpoint
        : EndpointWithoutRequest<IEnumerable<WeighingMachine>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            Get("/weighingmachines");
            Description(desc =>
            {
                desc
                    .WithTags("Weighing Machines")
                    .WithSummary("Get all Weighing Machines")
                    .WithDescription("Get a list of Weighing Machines");
            });
        }

        public override async Task HandleAsync(CancellationToken cancellationToken = default)
        {
            var weighingmachines = await new GetAllWeighingMachinesQuery().ExecuteAsync(cancellationToken);
            // An empty table gives an empty collection, sent as a normal success response rather
            // than a 404.
            await SendAsync(weighingmachines);
        }
    }
}
