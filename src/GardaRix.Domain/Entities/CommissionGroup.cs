/*
 * Creates and updates commission groups, adding the commission percentage to the master-data
 * fields. Creation copies the DTO and numbers the instance, which fails on a designation already
 * in use. Updating validates and applies the shared fields through the base before it touches the
 * percentage.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A group of users or articles that earn the same sales commission.
/// </summary>
public class CommissionGroup : MasterDataEntity
{
    /// <summary>The commission percentage.</summary>
    public decimal Commission { get; set; }

    public static async Task<Result<CommissionGroup>> CreateAsync(
        ICommissionGroupRepository repository,
        CreateUserCommissionGroupDto dto,
        CancellationToken cancellationToken = default)
    {
        var commissionGroup = new CommissionGroup
        {
            Designation = dto.Designation,
            Commission = dto.Commission,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // The designation is checked before the next order and code are drawn. On a clash the
        // instance is never returned, and its Order stays zero and its Code empty.
        Result numbered = await commissionGroup.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<CommissionGroup>(numbered.Error) : commissionGroup;
    }

    public async Task<Result> UpdateAsync(
        UpdateCommissionGroupDto dto,
        ICommissionGroupRepository repository,
        CancellationToken cancellationToken = default)
    {
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // Null keeps the current percentage, while zero is a real value and replaces it.
        Commission = dto.NewCommission ?? Commission;
        return Result.Success();
    }
}
