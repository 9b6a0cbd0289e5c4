/*
 * Serves GET /weighingmachines/{id} anonymously. The request DTO is also the command, so
 * ExecuteAsync runs the bound query directly. A null result becomes 404 and any entity becomes 200
 * with that entity as the body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.GetWeighingMachineById
{
    public class GetWeighingMachineByIdEndpoint(
        ) : Endpoint<GetWeighingMachineByIdQuery, Results<Ok<WeighingMachine>, NotFound>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            // The guid constraint means a path segment that is not a GUID does not match this
            // route at all, so it never reaches the handler.
            Get("/weighingmachines/{id:guid}");
            Description(desc =>
            {
                desc
                    .WithTags("Weighing Machines")
                    .WithSummary("Get a Weighing Machine by ID")
                    .WithSummary("Get a specific Weighing Machine by its unique identifier");
            });
        }

        public override async Task<Results<
                Ok<WeighingMachine>,
                NotFound>> ExecuteAsync(
                GetWeighingMachineByIdQuery query,
                CancellationToken cancellationToken = default)
        {
            var result = await query.ExecuteAsync(cancellationToken);
            // Null is what the query handler returns when no row has the requested id.
            if (result is null)
            {
                return TypedResults.NotFound();
            }
            return TypedResults.Ok(result);
        }
    }
}
