/*
 * Deletes a customer type in three steps: load it by Id, refuse if the repository reports that it
 * is still referenced, then remove it and save. Each refusal returns a failure result before any
 * change reaches the database.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Types.DeleteCustomerType;

public class DeleteCustomerTypeCommandHandler(
  ICustomerTypeRepository customerTypeRepository,
  GardaRixDbContext database
    ) : ICommandHandler<DeleteCustomerTypeCommand, Result>
{
  private readonly ICustomerTypeRepository _customerTypeRepository = customerTypeRepository;
  private readonly GardaRixDbContext _database = database;

  public async Task<Result> ExecuteAsync(DeleteCustomerTypeCommand command, CancellationToken cancellationToken = default)
  {
    var customerType = await _database.CustomerTypes.FirstOrDefaultAsync(customerTypes => 
    customerTypes.Id == command.Id, cancellationToken);

    // A missing Id yields an entity-not-found failure carrying the Id as text, and this is checked
    // before the reference lookup runs.
    if (customerType is null) 
      return Result.EntityNotFound<CustomerType>(command.Id.ToString());

    var isReferenced = await _customerTypeRepository.IsReferencedAsync(command.Id, cancellationToken);

    if (isReferenced)
      return Result.EntityInUse;

    _database.CustomerTypes.Remove(customerType);
    await _database.SaveChangesAsync(cancellationToken);

    return Result.Success();
  }
}
