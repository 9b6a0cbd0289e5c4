/*
 * Deletes a printer through an HTTP DELETE route. The endpoint binds the route id into
 * DeletePrinterCommand, and FastEndpoints' command bus sends it to the handler. The handler first
 * confirms the printer exists, then asks the repository whether anything still references it, and
 * removes and saves only when both checks pass. Any failed Result is turned into problem details;
 * success returns 200 OK.
 */
using FastEndpoints; 
using GardaRix.Api.Features.Common.Extensions; 
using GardaRix.Api.Features.Common.Requests; 
using GardaRix.Domain.Entities; 
using GardaRix.Domain.Repositories; 
using GardaRix.Domain.Results; 
using GardaRix.Persistence.Database; 
using Microsoft.AspNetCore.Http.HttpResults; 
using Microsoft.EntityFrameworkCore; 

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.DeletePrinter;

// Command
public record DeletePrinterCommand : DeleteEntityCommand;

// Handler
public class DeletePrinterCommandHandler(IPrinterRepository printerRepository, GardaRixDbContext database) : ICommandHandler<DeletePrinterCommand, Result> {
    public async Task<Result> ExecuteAsync(DeletePrinterCommand command, CancellationToken cancellationToken = default) {
        // The query is tracked, unlike the read handlers, so the same instance can be passed to
        // Remove below.
        Printer? printer = await database.Printers.FirstOrDefaultAsync(printers => printers.Id == command.Id, cancellationToken);
        if (printer is null) {
            return Result.EntityNotFound<Printer>(command.Id.ToString());
        }

        // This runs after the existence check, so an unknown id reports not-found rather than
        // in-use. A referenced printer is left in place and nothing is saved.
        bool isReferenced = await printerRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isReferenced) {
            return Result.EntityInUse;
        }

        database.Printers.Remove(printer);
        // Remove only marks the entity as deleted; the row goes when SaveChangesAsync commits.
        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}

// Endpoint
public class DeletePrinterEndpoint : Endpoint<DeletePrinterCommand, Results<Ok, ProblemDetails>> {
    public override void Configure() {
        AllowAnonymous();
        Delete("printers/{id:guid}");
        Description(desc => desc.WithTags("Printers").WithSummary("Delete a Printer").WithDescription("Remove a specific Printer in the system by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePrinterCommand command, CancellationToken cancellationToken = default) {
        Result result = await command.ExecuteAsync(cancellationToken);
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
