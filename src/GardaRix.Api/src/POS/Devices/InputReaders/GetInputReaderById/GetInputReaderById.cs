/*
 * Fetches one input reader by the Guid in the route. The endpoint binds Id from the route into the
 * query, dispatches it to the handler and maps the handler's result. A null means no row had that
 * Id and becomes 404 Not Found, and otherwise the entity is sent with 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.GetInputReaderById;

public class GetInputReaderByIdEndpoint : Endpoint<GetInputReaderByIdQuery, Results<Ok<InputReader>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("inputreaders/{id:guid}");
        Description(desc => desc
            .WithTags(EndpointCategory.InputReaders)
            .WithSummary("Get a Input Reader by ID")
            .WithDescription("Get a specific Input Reader by its unique identifier"));
    }

    public override async Task<Results<Ok<InputReader>, NotFound>> ExecuteAsync(
        GetInputReaderByIdQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        if (result is null)
            return TypedResults.NotFound();
        return TypedResults.Ok(result);
    }
}

/// <summary>
/// The handler below returns InputReader?, which differs from this InputReader only by nullable
/// annotation, so the types still match and a null can come back to the endpoint.
/// </summary>
public record GetInputReaderByIdQuery : ICommand<InputReader>
{
    [FromRoute] public Guid Id { get; set; }
}

public class GetInputReaderByIdQueryHandler(GardaRixDbContext database)
    : ICommandHandler<GetInputReaderByIdQuery, InputReader?>
{
    public async Task<InputReader?> ExecuteAsync(GetInputReaderByIdQuery query, CancellationToken cancellationToken = default)
    {
        var inputReader = await database.InputReaders.AsNoTracking()
            .Where(x => x.Id == query.Id).FirstOrDefaultAsync(cancellationToken);

        if (inputReader is null)
            return null;

        return inputReader;
    }
}
