/*
 * Creates a customer by turning the command into a DTO and passing it to Customer.CreateAsync,
 * together with the customer repository and a CustomerReferences bundle of the lookup
 * repositories. The new entity is then added to the DbContext and saved. A failed creation returns
 * its error before anything is added. Success returns the new customer's id.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.Finance.Customers.Customers.AddCustomer;

public class AddCustomerCommandHandler(ICustomerRepository repository, GardaRixDbContext database, IDiscountGroupRepository DiscountGroupRepository, ICustomerTypeRepository CustomerTypeRepository, IPriceTypeRepository PriceTypeRepository, ICountryRepository CountryRepository) : ICommandHandler<AddCustomerCommand, Result<AddEntityResponse>>
{
    private readonly ICustomerRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// The four lookup repositories are bundled once per handler instance into the form that
    /// Customer.CreateAsync takes.
    /// </summary>
    private readonly CustomerReferences _customerDependencies = new CustomerReferences(DiscountGroupRepository, CustomerTypeRepository, PriceTypeRepository, CountryRepository);
    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddCustomerCommand command, CancellationToken cancellationToken)
    {
        var customerResult = await Customer.CreateAsync(command.ToDto(), _repository, _customerDependencies);

        if (customerResult.IsFailure) 
        {
            return Result.Failure<AddEntityResponse>(customerResult.Error); 
        }

        var NewCustomer = customerResult.Value;
        await _database.Customers.AddAsync(NewCustomer, cancellationToken);

        await _database.SaveChangesAsync();
        // The Id is read after saving, and the response is implicitly converted to a successful
        // Result.
        return new AddEntityResponse(NewCustomer.Id);
    }

   
}
