/*
 * A query object carries a route-bound Id, and its handler fetches at most one matching weighing
 * machine without change tracking. The endpoint executes this query and turns a null result into
 * 404.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.GetWeighingMachineById
{
    public class GetWeighingMachineByIdQuery : ICommand<WeighingMachine>
    {
        /// <summary>
        /// The value comes from the {id:guid} route segment, so it is always a parsed Guid by the
        /// time the handler runs.
        /// </summary>
        [FromRoute]
        public Guid Id { get; set; }
    }

    public class GetWeighingMachineByIdQueryHandler(GardaRixDbContext database)
        : ICommandHandler<GetWeighingMachineByIdQuery, WeighingMachine>
    {
        private readonly GardaRixDbContext _database = database;

        public async Task<WeighingMachine> ExecuteAsync(
                GetWeighingMachineByIdQuery query,
                CancellationToken cancellationToken = default)
        {
            // FirstOrDefaultAsync yields null when no row matches, for example an unknown Guid.
            // The result is read-only, hence AsNoTracking.
            var weighingmachines = await _database
                .WeighingMachines
                .AsNoTracking()
                .Where(x => x.Id == query.Id)
                .FirstOrDefaultAsync(cancellationToken);
            return weighingmachines;
        }
    }
}
