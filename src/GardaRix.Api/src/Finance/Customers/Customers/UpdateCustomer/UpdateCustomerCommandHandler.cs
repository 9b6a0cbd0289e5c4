/*
 * Updates an existing customer in three steps. It loads the customer through the database context,
 * asks the entity's UpdateAsync to apply the command's data using the customer repository and the
 * reference repositories, and saves only when that update succeeds. A missing customer or a failed
 * update returns a failure result, and nothing is written.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.UpdateCustomer;

public class UpdateCustomerCommandHandler : ICommandHandler<UpdateCustomerCommand, Result>
{
    private readonly ICustomerRepository _repository;
    private readonly GardaRixDbContext _database;
    /// <summary>
    /// Groups the discount group, customer type, price type and country repositories so they can be
    /// handed to UpdateAsync as one argument.
    /// </summary>
    private readonly CustomerReferences _customerDependencies;

    public UpdateCustomerCommandHandler(ICustomerRepository repository, GardaRixDbContext database,
        IDiscountGroupRepository DiscountGroupRepository, ICustomerTypeRepository CustomerTypeRepository,
        IPriceTypeRepository PriceTypeRepository, ICountryRepository CountryRepository)
    {
        _repository = repository;
        _database = database;
        _customerDependencies = new CustomerReferences(DiscountGroupRepository, CustomerTypeRepository,
        PriceTypeRepository, CountryRepository);
    }

    public async Task<Result> ExecuteAsync(UpdateCustomerCommand command, CancellationToken cancellationToken = default)
    {
        // The customer is loaded from the context, which tracks it, so the later SaveChangesAsync
        // writes whatever UpdateAsync changed.
        var customer = await _database.Customers.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (customer == null)
        {
            // The not-found result names the Customer type and the requested id as a string.
            return Result.EntityNotFound<Customer>(command.Id.ToString());
        }

        var updateResult = await customer.UpdateAsync(command.GetUpdateCustomerDto(), _repository, _customerDependencies);

        if (updateResult.IsFailure)
        {
            // Returns early, so any changes UpdateAsync made to the tracked entity are never
            // saved.
            return Result.Failure(updateResult.Error);
        }

        // Only this call receives the cancellation token; UpdateAsync runs without it.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
