using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.MovimentTypes.GetMovementType;

    /// <summary>
    /// Read-only lookup by Id; its null result for a missing row is what the endpoint turns into
    /// NotFound.
    /// </summary>
    public class GetMovementTypeByIdQueryHandler(
       GardaRixDbContext database) : ICommandHandler<GetMovementTypeByIdQuery, MovementType>
    {
        #region Fields

        private readonly GardaRixDbContext _database = database;

        #endregion

        #region Public Methods
        /// <summary>
        /// Handles the retrieval of a MovementType entity by its unique identifier.
        /// </summary>
        /// <param name="query">The query containing the MovementType ID to retrieve.</param>
        /// <param name="cancellationToken">Cancellation token for the operation.</param>
        /// <returns>The MovementType entity if found, or null if it doesn't exist.</returns>
        public async Task<MovementType> ExecuteAsync(GetMovementTypeByIdQuery query, CancellationToken cancellationToken = default)
        {
            // AsNoTracking since the entity is only read. FirstOrDefaultAsync yields null when no
            // row matches the Id.
            MovementType? entity = await _database.MovementTypes
                .AsNoTracking()
                .Where(x => x.Id == query.Id)
                .FirstOrDefaultAsync(cancellationToken);

            return entity;
        }

        #endregion
    }
