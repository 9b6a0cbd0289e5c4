/*
 * Deletes one weighing machine by id through the FastEndpoints command bus and reports the outcome
 * as a Result rather than throwing. The handler loads the entity from the database context and
 * returns not found if it is absent. It then asks the repository whether anything still references
 * the machine and returns in use if so. Only then does it remove and save. Because the existence
 * check runs first, an unknown id reports not found, never in use.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.DeleteWeighingMachine
{
    public record DeleteWeighingMachineCommand : DeleteEntityCommand;

    public class DeleteWarehouseCommandHandler(
            IWeighingMachineRepository weighingMachineRepository,
            GardaRixDbContext database
        ) : ICommandHandler<DeleteWeighingMachineCommand, Result>
    {
        private readonly IWeighingMachineRepository _weighingMachineRepository = weighingMachineRepository;
        private readonly GardaRixDbContext _database = database;

        public async Task<Result> ExecuteAsync(DeleteWeighingMachineCommand command, CancellationToken cancellationToken = default)
        {
            // The row is loaded without AsNoTracking, so this tracked instance can be handed
            // straight to Remove below.
            var weighingMachines = await _database
                .WeighingMachines
                .FirstOrDefaultAsync(weighingMachine => weighingMachine.Id == command.Id, cancellationToken);

            if (weighingMachines is null)
            {
                return Result.EntityNotFound<WeighingMachine>(command.Id.ToString());
            }

            var isReferenced = await _weighingMachineRepository.IsReferencedAsync(command.Id, cancellationToken);
            if (isReferenced == true)
            {
                return Result.EntityInUse;
            }

            _database.WeighingMachines.Remove(weighingMachines);
            // Nothing is deleted until SaveChangesAsync runs, so a cancellation before this point
            // leaves the row intact.
            await _database.SaveChangesAsync(cancellationToken);
            return Result.Success();
        }
    }
}
