/*
 * Exposes weighing-machine removal as an anonymous DELETE weighingmachines/{id}, where the guid
 * constraint keeps non-GUID ids from matching. The bound command runs through its registered
 * handler. Success returns 200 with no body, and any other result becomes problem details.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Api.Features.Common.Extensions;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.DeleteWeighingMachine;

public class DeleteWeighingMachineEndpoint : Endpoint<DeleteWeighingMachineCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        
        Delete("weighingmachines/{id:guid}");
        Description(desc => desc
            .WithTags("Weighing Machines")
            .WithSummary("Delete a Weighing Machine")
            .WithDescription("Remove a specific Weighing Machine in the system by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeleteWeighingMachineCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        
        return result.IsSuccess 
            ? TypedResults.Ok() 
            : result.ToProblemDetails();
    }
}
