/*
 * Creates an input reader from a POST body and stores it. The endpoint sends the bound command
 * through the FastEndpoints command bus to the handler. The handler asks the InputReader entity to
 * build itself from the command's DTO with the repository, then saves it through the database
 * context and returns the new Id. A failed build stops before anything is added and becomes a
 * problem-details response, while success becomes 201 Created with the Id.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.AddInputReader;

public record AddInputReaderCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public string ReaderSizes { get; set; }
    public string Notes { get; set; }
    /// <summary>
    /// Nullable, so a body that leaves it out passes null through to the DTO unchanged.
    /// </summary>
    public bool? IsDeleted { get; set; }

    public CreateInputReaderDto ToDto() => 
        new CreateInputReaderDto(Designation, ReaderSizes, Notes, IsDeleted);
}

public class AddInputReaderCommandHandler(IInputReaderRepository repository, GardaRixDbContext database) : ICommandHandler<AddInputReaderCommand, Result<AddEntityResponse>>
{
    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddInputReaderCommand command, CancellationToken cancellationToken)
    {
        // Create the entity and validate it
        var createResult = await InputReader.CreateAsync(repository, command.ToDto());
        // If validation fails, return the fail result
        if (createResult.IsFailure) return Result.Failure<AddEntityResponse>(createResult.Error);

        var newInputReader = createResult.Value;
        // The entity is added and saved only after the create result succeeded, so a failed build
        // never touches the database.
        await database.InputReaders.AddAsync(newInputReader, cancellationToken);
        await database.SaveChangesAsync();

        return new AddEntityResponse(newInputReader.Id);
    }
}

public class AddInputReaderEndpoint : Endpoint<AddInputReaderCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("inputreaders");
        Description(desc => desc
            .WithTags(EndpointCategory.InputReaders)
            .WithSummary("Add a Input Reader")
            .WithDescription("Add a new Input Reader to system"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddInputReaderCommand command,
        CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();
        var response = result.Value;
        // Passing a null location gives a 201 response with no Location header, and the body
        // carries only the new Id.
        return TypedResults.Created((string?)null, response);
    }
}
