/*
 * Holds the GUID route parameter for looking up a single price type, along with the handler that
 * fetches it read-only from the database.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.PriceTypes.GetPriceTypeById;

public record GetPriceTypeByIdQuery : ICommand<PriceType>
{
    /// <summary>
    /// FromRoute binds Id from the {id:guid} segment of the endpoint route.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
}
public class GetPriceTypeByIdQueryHandler : ICommandHandler<GetPriceTypeByIdQuery, PriceType>
{
    private readonly GardaRixDbContext _database;

    public GetPriceTypeByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<PriceType> ExecuteAsync(GetPriceTypeByIdQuery query, CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync yields null when no row matches. That null is passed back unchanged,
        // and the endpoint turns it into 404.
        PriceType? priceType = await _database.PriceTypes
            .AsNoTracking()
            .FirstOrDefaultAsync(priceTypes => priceTypes.Id == query.Id, cancellationToken);

        return priceType;
    }
}
