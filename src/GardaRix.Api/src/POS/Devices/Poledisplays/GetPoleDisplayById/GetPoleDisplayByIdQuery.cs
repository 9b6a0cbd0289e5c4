/*
 * Defines the by-id query and its handler. The handler does a single no-tracking lookup on Id and
 * returns the entity, or null when nothing matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.GetPoleDisplayById;

public record GetPoleDisplayByIdQuery : ICommand<PoleDisplay>
{
    /// <summary>
    /// FromRoute binds the id from the {id:guid} segment of the endpoint route.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}

/// <summary>
/// Handler for processing the GetPoleDisplayByIdQuery request.
/// </summary>
public class GetPoleDisplayByIdQueryHandler : ICommandHandler<GetPoleDisplayByIdQuery, PoleDisplay?>
{
    private readonly GardaRixDbContext _database;

    public GetPoleDisplayByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    /// <summary>
    /// FirstOrDefaultAsync gives at most one row. Since Id is compared for equality, duplicates are
    /// only possible if the table allows repeated ids.
    /// </summary>
    public async Task<PoleDisplay?> ExecuteAsync(GetPoleDisplayByIdQuery query, CancellationToken cancellationToken = default)
    {
        var inputReader = await _database.PoleDisplays
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.Id == query.Id, cancellationToken);

        if (inputReader == null)
        {
            return null;
        }

        return inputReader;
    }
}
