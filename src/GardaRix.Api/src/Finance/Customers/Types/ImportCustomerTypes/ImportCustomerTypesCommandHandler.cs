/*
 * Builds a CustomerType from each imported DTO through the domain factory, and skips any DTO whose
 * Id already exists in the repository. After creation it overwrites identity, code, order and
 * audit fields with the DTO's values. New entities collect in a local list, which is added and
 * saved in one SaveChangesAsync call after the loop. If the factory fails on any item, that error
 * returns before anything is added or saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Customers.Types.ImportCustomerTypes;

public class ImportCustomerTypesCommandHandler(ICustomerTypeRepository repository, GardaRixDbContext database) : ICommandHandler<ImportCustomerTypesCommand, Result>
{
    private readonly ICustomerTypeRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportCustomerTypesCommand command, CancellationToken cancellationToken = default)
    {
        List<CustomerType> importedCustomerTypes = new(command.CustomerTypes.Count);

        foreach (ImportCustomerTypeDto dto in command.CustomerTypes)
        {
            // Skipping by Id means a repeated import of the same list leaves existing rows
            // unchanged instead of failing.
            if (await _repository.ExistsAsync(dto.Id, cancellationToken)) continue;

            Result<CustomerType> customerTypeResult = await CustomerType.CreateAsync(dto.ToCreateCustomerTypeDto(), _repository, cancellationToken);
            // Earlier items from this batch exist only in the local list at this point, so
            // returning here persists none of them.
            if (customerTypeResult.IsFailure) return Result.Failure(customerTypeResult.Error);

            CustomerType customerType = customerTypeResult.Value;

            // These values are set after creation because the creation DTO does not carry Id or
            // Code.
            customerType.Id = dto.Id;
            customerType.Code = dto.Code;
            // A null Order keeps whatever value the factory produced.
            customerType.Order = dto.Order ?? customerType.Order;

            // Missing timestamps fall back to the current local time, and missing user or location
            // ids fall back to Guid.Empty.
            customerType.CreatedAt = dto.CreatedAt ?? DateTime.Now;
            customerType.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
            customerType.CreatedBy = dto.CreatedBy ?? Guid.Empty;
            customerType.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
            customerType.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
            customerType.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

            importedCustomerTypes.Add(customerType);
        }

        // The whole batch is added and saved once; if every item was skipped, the list is empty
        // and nothing is added.
        await _database.CustomerTypes.AddRangeAsync(importedCustomerTypes, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
