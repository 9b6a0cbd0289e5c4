/*
 * Lists work-session periods, optionally filtered by type and by status. The handler starts from
 * an untracked query over WorkSessionPeriods and adds a Where clause for each filter the request
 * supplies. It then loads the matching rows into a list. With neither filter set, it returns every
 * period.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.GetAllSessions
{
    public class GetAllWorkSessionPeriodsQueryHandler : ICommandHandler<GetAllWorkSessionPeriodsQuery, IEnumerable<WorkSessionPeriod>>
    {
        private readonly GardaRixDbContext _database;

        public GetAllWorkSessionPeriodsQueryHandler(GardaRixDbContext database)
        {
            _database = database;
        }

        public async Task<IEnumerable<WorkSessionPeriod>> ExecuteAsync(
            GetAllWorkSessionPeriodsQuery request,
            CancellationToken cancellationToken = default)
        {

            // Untracked entities: changes made to the returned periods are not saved by a later
            // SaveChangesAsync.
            var query = _database.WorkSessionPeriods
                    .AsNoTracking();

            if (request.Type != null)
            {
                // Both sides are cast to int, so the filter compares the enums' numeric values.
                query = query.Where(x => (int)x.Type == (int)request.Type);
            }

            if (request.Status != null)
            {
                // When both filters are set, the clauses combine with AND.
                query = query.Where(x => (int)x.Status == (int)request.Status);
            }

            // Runs the query now, so the caller receives a loaded list instead of a deferred
            // query.
            var periods = await query.ToListAsync(cancellationToken);

            return periods;
        }
    }
}
