/*
 * Exposes weighing-machine creation as an anonymous POST /weighingmachines, sending the bound
 * command to its handler through FastEndpoints. Failures become problem details, and success
 * answers 201 Created with the AddEntityResponse as the body.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;
using FastEndpoints;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.AddWeighingMachines;

public class AddWeighingMachineEndpoint: Endpoint<AddWeighingMachineCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        
        Post("/weighingmachines");
        Description(desc => desc
            .WithTags("Weighing Machines")
            .WithSummary("Add a Weighing Machine")
            .WithDescription("Add a new Weighing Machine to the system")
        );
    }

   
    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddWeighingMachineCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        
        return result.IsFailure 
            ? result.ToProblemDetails() 
            : TypedResults.Created<AddEntityResponse>((string?)null, result.Value);
    }
}
