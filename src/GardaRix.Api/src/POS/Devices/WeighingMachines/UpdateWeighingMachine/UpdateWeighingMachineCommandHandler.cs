/*
 * Handles the weighing-machine update command. It loads the tracked entity by id, lets the entity
 * apply the changes with the repository's help, and then saves. A missing id returns an
 * entity-not-found result, and a failed domain update returns its error. In both of those cases
 * the handler returns before anything is saved.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.UpdateWeighingMachine;

public class UpdateWeighingMachineCommandHandler : ICommandHandler<UpdateWeighingMachineCommand, Result>
{
    private readonly IWeighingMachineRepository _repository;
    private readonly GardaRixDbContext _database;

    public UpdateWeighingMachineCommandHandler(IWeighingMachineRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(UpdateWeighingMachineCommand command, CancellationToken cancellationToken = default)
    {
        var weighingMachine = await _database.WeighingMachines
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (weighingMachine is null)
            return Result.EntityNotFound<Domain.Entities.WeighingMachine>(command.Id.ToString());

        // The entity applies the DTO itself. If that fails, the same error is wrapped again as a
        // non-generic failure so it matches this handler's return type.
        var updateResult = await weighingMachine.UpdateAsync(command.GetUpdateWeighingMachineDto(), _repository);
        if (updateResult.IsFailure)
            return Result.Failure(updateResult.Error);

        // The save writes the changes made to the tracked entity. Without it the update would stay
        // in memory only.
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
