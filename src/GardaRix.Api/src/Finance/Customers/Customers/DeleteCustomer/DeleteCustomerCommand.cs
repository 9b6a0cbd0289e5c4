/*
 * Deletes one customer by id unless it is missing or still referenced. The handler loads the
 * tracked row, asks the repository whether other data points at it, and only then removes and
 * saves, mapping each outcome to a Result.
 */
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using FastEndpoints;
using GardaRix.Domain.Results;
using Microsoft.EntityFrameworkCore;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Customers.Customers.DeleteCustomer;

public record DeleteCustomerCommand : DeleteEntityCommand;

public class DeleteCustomerCommandHandler(ICustomerRepository customerRepository, GardaRixDbContext database)
    : ICommandHandler<DeleteCustomerCommand, Result>
{
    private readonly ICustomerRepository _customerRepository = customerRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(DeleteCustomerCommand command, CancellationToken cancellationToken = default)
    {
        var customer = await _database.Customers.FirstOrDefaultAsync(customers => customers.Id == command.Id, cancellationToken);
        if (customer is null)
            return Result.EntityNotFound<Customer>(command.Id.ToString());

        // Checked after the lookup so an unknown id reports not-found rather than in-use;
        // returning here comes before Remove, so nothing changes.
        if (await _customerRepository.IsReferencedAsync(command.Id, cancellationToken))
            return Result.EntityInUse;

        _database.Customers.Remove(customer);
        await _database.SaveChangesAsync(cancellationToken);
        
        return Result.Success();
    }
}
