/*
 * Declares a parameterless command whose handler reads the whole WeighingMachines table without
 * change tracking and returns it as a materialized list.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.GetAllWeighingMachines
{
    public class GetAllWeighingMachinesQuery : ICommand<IEnumerable<WeighingMachine>>
    {
    }

    public class GetAllWeighingMachinesQueryHandler(GardaRixDbContext database)
        : ICommandHandler<GetAllWeighingMachinesQuery, IEnumerable<WeighingMachine>>
    {
        private readonly GardaRixDbContext _database = database;

        public async Task<IEnumerable<WeighingMachine>> ExecuteAsync(
                GetAllWeighingMachinesQuery query,
                CancellationToken cancellationToken = default)
        {
            // There is no filter or paging here, so every row is loaded into memory at once.
            var weighingmachines = await _database
                .WeighingMachines
                .AsNoTracking()
                .ToListAsync(cancellationToken);
            return weighingmachines;
        }
    }
}
