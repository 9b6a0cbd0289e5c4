/*
 * Creates a customer type by passing the command's DTO and the repository to the entity's
 * asynchronous factory. If the factory fails, its error is returned unchanged as a failure. On
 * success the new entity is added to the database context and saved, and its Id is wrapped in the
 * response.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using FastEndpoints;

namespace GardaRix.Api.Features.Finance.Customers.Types.AddCustomerType;

/// <summary>
/// Handles the command to create a new customer type.
/// </summary>
public class AddCustomerTypeCommandHandler : ICommandHandler<AddCustomerTypeCommand, Result<AddEntityResponse>>
{
  private readonly ICustomerTypeRepository _repository;
  private readonly GardaRixDbContext _database;

  public AddCustomerTypeCommandHandler(ICustomerTypeRepository repository, GardaRixDbContext database)
  {
    _repository = repository;
    _database = database;
  }

  public async Task<Result<AddEntityResponse>> ExecuteAsync(AddCustomerTypeCommand command, CancellationToken cancellationToken)
  {
    var customerType = await CustomerType.CreateAsync(command.ToDto(), _repository);

    // Nothing is written to the database when the factory rejects the input.
    if (customerType.IsFailure)
      return Result.Failure<AddEntityResponse>(customerType.Error);

    var NewCustomerType = customerType.Value;

    await _database.CustomerTypes.AddAsync(NewCustomerType, cancellationToken);
    await _database.SaveChangesAsync();

    return new AddEntityResponse(NewCustomerType.Id);
  }
}
