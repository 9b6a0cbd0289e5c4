/*
 * Exposes the weighing-machine update as an anonymous PUT on /weighingmachines/{id}, where the
 * route limits id to a GUID. The bound command is sent through FastEndpoints' command dispatch,
 * which reaches the update handler.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.UpdateWeighingMachine;

public class UpdateWeighingMachineEndpoint : Endpoint<UpdateWeighingMachineCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("/weighingmachines/{id:guid}");
        Description(desc => desc
            .WithTags("Weighing Machines")
            .WithSummary("Update a Weighing Machine")
            .WithDescription("Update a specific Weighing Machine by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateWeighingMachineCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Any failure from the handler, such as an unknown id, is mapped to problem details.
        // Success returns 200 with no body.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
