/*
 * Returns every input reader as a list. The endpoint runs the query through the command bus and
 * sends the handler's result as the 200 response body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.InputReaders.GetAllInputReaders;

public class GetAllInputReadersEndpoint : EndpointWithoutRequest<IEnumerable<InputReader>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // ASP.NET Core routing matches paths case-insensitively, so this is the same inputreaders
        // path the other endpoints use.
        Get("Inputreaders");
        Description(desc => desc
            .WithTags(EndpointCategory.InputReaders)
            .WithSummary("Get all Input Readers")
            .WithDescription("Get a list of Input Readers"));
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var results = await new GetAllInputReadersQuery().ExecuteAsync(cancellationToken);
        await SendAsync(results);
    }
}

public class GetAllInputReadersQuery : ICommand<IEnumerable<InputReader>>;
public class GetAllInputReadersQueryHandler(GardaRixDbContext database) 
    : ICommandHandler<GetAllInputReadersQuery, IEnumerable<InputReader>>
{
    public async Task<IEnumerable<InputReader>> ExecuteAsync(GetAllInputReadersQuery query, CancellationToken cancellationToken = default) =>
        await database.InputReaders.AsNoTracking().ToListAsync(cancellationToken);
}
