/*
 * Exposes printer type deletion as an anonymous HTTP DELETE whose route Id must parse as a Guid.
 * It sends the bound command to its handler and turns the Result into an empty 200 or a problem
 * details response.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.DeletePrinterType;

public class DeletePrinterTypeEndpoint : Endpoint<DeletePrinterTypeCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Delete(@"printers/types/{id:guid}");
        Description(desc =>
        {
            desc.WithTags("Printer Types")
                .WithSummary("Delete a Printers Type")
                .WithDescription("Remove a specific Printers Type in the system by its unique identifier")
                .Produces<Result>()
                .Produces(StatusCodes.Status404NotFound);
        });
    }
    
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeletePrinterTypeCommand command, 
        CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(ct: cancellationToken);
        // Success carries no body. Any failure, whether not found or in use, goes through
        // ToProblemDetails.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
