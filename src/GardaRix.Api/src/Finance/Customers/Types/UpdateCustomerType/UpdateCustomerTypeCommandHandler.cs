/*
 * Loads the customer type by Id and lets the entity apply the update, with its own checks done
 * through the repository, and then saves. A missing entity returns an entity-not-found result
 * before the update. A failed update returns its error. In both cases this happens before
 * SaveChangesAsync, so nothing is written.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Types.UpdateCustomerType;

public class UpdateCustomerTypeCommandHandler(ICustomerTypeRepository repository, GardaRixDbContext database) : ICommandHandler<UpdateCustomerTypeCommand, Result>
{
    private readonly ICustomerTypeRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateCustomerTypeCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded through the context so that EF tracks the changes UpdateAsync makes and
        // SaveChangesAsync can persist them.
        CustomerType? customerType = await _database.CustomerTypes.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        if (customerType is null) return Result.EntityNotFound<CustomerType>(command.Id.ToString());

        Result updateResult = await customerType.UpdateAsync(command.GetUpdateCustomerTypeDto(), _repository);
        
        if (updateResult.IsFailure) return Result.Failure(updateResult.Error);
        
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
