/*
 * Adds a weighing machine. The domain factory WeighingMachine.CreateAsync builds the entity from
 * the command's DTO using the repository. Only a successful result is added to the context and
 * saved, and the new entity's Id is returned inside an AddEntityResponse.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using FastEndpoints;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.AddWeighingMachines;

public class AddWeighingMachineCommandHandler(IWeighingMachineRepository repository, GardaRixDbContext database)
    : ICommandHandler<AddWeighingMachineCommand, Result<AddEntityResponse>>
{
    private readonly IWeighingMachineRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;
    
    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddWeighingMachineCommand command,
        CancellationToken cancellationToken = default)
    {
        Result<WeighingMachine> creationResult = await WeighingMachine.CreateAsync(_repository, command.ToDto());
        
        // Returning before AddAsync means a failed creation leaves the context untouched and
        // nothing is saved.
        if (creationResult.IsFailure) 
            return Result.Failure<AddEntityResponse>(creationResult.Error);

        WeighingMachine newWeighingMachine = creationResult.Value;
        await _database.WeighingMachines.AddAsync(newWeighingMachine, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);
        
        // AddEntityResponse converts implicitly to Result<AddEntityResponse>, which is how success
        // is reported here.
        return new AddEntityResponse(newWeighingMachine.Id);
    }
}
