/*
 * Answers the get-all query by reading the whole MovementTypes set. The query carries no filters,
 * so every row is returned. AsNoTracking keeps the loaded entities out of the change tracker,
 * because they are only returned and never modified.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.MovimentTypes.GetAllMovementTypes;

public class GetAllMovementTypesHandler : ICommandHandler<GetAllMovementTypesQuery, IEnumerable<MovementType>>
{
    #region Fields

    private readonly GardaRixDbContext _database;

    #endregion

    #region Constructors

    public GetAllMovementTypesHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    #endregion

    #region Public Methods

    /// <inheritdoc />
    public async Task<IEnumerable<MovementType>> ExecuteAsync(
        GetAllMovementTypesQuery query,
        CancellationToken cancellationToken = default)
    {
        // An empty table gives an empty list, not null.
        List<MovementType> entity = await _database.MovementTypes
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return entity;
    }

    #endregion
}
