/*
 * Customer type master data with no fields of its own. CreateAsync builds it from the DTO and
 * numbers it through the repository. UpdateAsync hands every change to UpdateCommonAsync.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class CustomerType : MasterDataEntity
{
    public static async Task<Result<CustomerType>> CreateAsync(
        CreateCustomerTypeDto dto,
        ICustomerTypeRepository repository,
        CancellationToken cancellationToken = default)
    {
        var entity = new CustomerType
        {
            Designation = dto.Designation,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // A numbering failure returns its error instead of the unnumbered entity.
        Result numbered = await entity.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<CustomerType>(numbered.Error) : entity;
    }

    public Task<Result> UpdateAsync(UpdateCustomerTypeDto dto, ICustomerTypeRepository repository) =>
        UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
}
