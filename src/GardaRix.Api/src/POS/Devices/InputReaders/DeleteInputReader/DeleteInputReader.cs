/*
 * Deletes one input reader by the Guid in the route. The endpoint dispatches the command to the
 * handler, which loads the reader and asks the repository whether anything still refers to it.
 * Only then does it remove the reader and save. Each failure comes back as a Result that the
 * endpoint turns into problem details, and success gives an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.DeleteInputReader;

public record DeleteInputReaderCommand : DeleteEntityCommand;

public class DeleteInputReaderCommandHandler(IInputReaderRepository inputReaderRepository, GardaRixDbContext database)
    : ICommandHandler<DeleteInputReaderCommand, Result>
{
    public async Task<Result> ExecuteAsync(DeleteInputReaderCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded with tracking so that Remove below can delete this same instance. The lookup runs
        // before the reference check, so an unknown id yields not-found rather than in-use.
        var inputReader = await database.InputReaders
            .FirstOrDefaultAsync(inputReaders => inputReaders.Id == command.Id, cancellationToken);

        if (inputReader is null)
            return Result.EntityNotFound<InputReader>(command.Id.ToString());

        // Check if the input reader is referenced in other entities
        var isReferenced = await inputReaderRepository.IsReferencedAsync(command.Id, cancellationToken);
        if (isReferenced)
            return Result.EntityInUse;

        // Remove the input reader if it's not referenced in other entities
        database.InputReaders.Remove(inputReader);
        await database.SaveChangesAsync(cancellationToken);

        // Return success result
        return Result.Success();
    }
}

public class DeleteInputReaderEndpoint : Endpoint<DeleteInputReaderCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint means a non-Guid id never matches this route and never reaches the
        // handler.
        Delete("inputreaders/{id:guid}");
        Description(desc => desc
            .WithTags(EndpointCategory.InputReaders)
            .WithSummary("Delete a Input Reader")
            .WithDescription("Delete a specific Input Reader by its unique identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        DeleteInputReaderCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();
        return TypedResults.Ok();
    }
}
