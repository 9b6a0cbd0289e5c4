/*
 * Imports a posted batch of customers and skips any whose id is already stored. For each new entry
 * the handler fills a missing type with a customer type id from the database. It then creates the
 * customer through Customer.CreateAsync and overwrites identity, code, order and audit fields from
 * the DTO. New customers are collected and written with one AddRangeAsync and one
 * SaveChangesAsync, and the first creation failure returns its error before anything is saved. The
 * endpoint maps a failed Result to ProblemDetails and success to 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.ImportCustomers;

#region Command
public record ImportCustomersCommand : ICommand<Result>
{
    public List<ImportCustomerDto> Customers { get; set; }
}
#endregion

#region Handler
public class ImportCustomersCommandHandler(
    ICustomerRepository repository,
    GardaRixDbContext database,
    IDiscountGroupRepository discountGroupRepository,
    ICustomerTypeRepository customerTypeRepository,
    IPriceTypeRepository priceTypeRepository,
    ICountryRepository countryRepository
    ) : ICommandHandler<ImportCustomersCommand, Result>
{
    private readonly ICustomerRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// Bundles the four lookup repositories once per handler instance, so every CreateAsync call in
    /// the loop receives the same references object.
    /// </summary>
    private readonly CustomerReferences _customerDependencies =
    new(discountGroupRepository, customerTypeRepository, priceTypeRepository, countryRepository);

    public async Task<Result> ExecuteAsync(ImportCustomersCommand command, CancellationToken cancellationToken = default)
    {

        // Capacity is the input count, the most customers that can be added.
        List<Customer> importedCustomers = new(command.Customers.Count);

        foreach (var dto in command.Customers)
        {
            // Entries whose id already exists are skipped without being updated or reported.
            if (!await _repository.ExistsAsync(dto.Id, cancellationToken))
            {
                // FirstAsync throws if CustomerTypes is empty. When rows exist, no ordering is
                // given, so the database decides which id counts as first.
                dto.TypeId ??= await _database.CustomerTypes.Select(x => x.Id).FirstAsync(cancellationToken);

                // A failure aborts the whole import. Customers prepared earlier in the loop are
                // dropped, because none has been added to the context yet.
                var createResult = await Customer.CreateAsync(dto.ToCreateCustomerDto(), _repository, _customerDependencies);

                if (createResult.IsFailure)
                {
                    return Result.Failure(createResult.Error);
                }

                var customer = createResult.Value;

                // The DTO's id and code replace whatever CreateAsync assigned, and Order keeps the
                // created value only when the DTO omits it.
                customer.Id = dto.Id;
                customer.Code = dto.Code;
                customer.Order = dto.Order ?? customer.Order;
                // Missing timestamps default to local server time from DateTime.Now, not UTC.
                // Missing user and location ids default to Guid.Empty.
                customer.CreatedAt = dto.CreatedAt ?? DateTime.Now;
                customer.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
                customer.CreatedBy = dto.CreatedBy ?? Guid.Empty;
                customer.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
                customer.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
                customer.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

                // Add the customer to the importedCustomers list
                importedCustomers.Add(customer);
            }
        }

        // All new customers are saved in one SaveChangesAsync. If every entry already existed, the
        // list is empty and nothing is written, but Success is still returned.
        await _database.Customers.AddRangeAsync(importedCustomers, cancellationToken);

        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
#endregion

#region Endpoint
public class ImportCustomersEndpoint : Endpoint<ImportCustomersCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("customers/import");

        Description(desc =>
        {
            desc.WithTags("Customers");
            desc.WithSummary("Import Customers");
            desc.WithDescription("Add a list of customers to the system. Each customer includes type, price type, discount group, country, name, fiscal number, address, contact information, discount, card information, and other relevant details. The provided data is validated and saved to the system.");
        });
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportCustomersCommand command, CancellationToken cancellationToken = default)
    {

        var result = await command.ExecuteAsync(cancellationToken);

        // Only a failure reported by Customer.CreateAsync reaches this branch, because the handler
        // turns no database exceptions into a Result.
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
#endregion
