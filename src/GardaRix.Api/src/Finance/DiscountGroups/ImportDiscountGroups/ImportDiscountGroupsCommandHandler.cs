/*
 * Imports discount groups in one save: a row whose id is already stored is skipped, and the others
 * are built through the domain factory, then given the row's id, order, code and audit data before
 * being collected. The collected groups are added and saved together at the end, so the first
 * failing row returns its error with nothing saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.DiscountGroups.ImportDiscountGroups;

public class ImportDiscountGroupsCommandHandler(IDiscountGroupRepository repository, GardaRixDbContext database)
    : ICommandHandler<ImportDiscountGroupsCommand, Result>
{
    public async Task<Result> ExecuteAsync(ImportDiscountGroupsCommand command, CancellationToken cancellationToken = default)
    {
        List<DiscountGroup> importedDiscountGroups = new(command.DiscountGroups.Count);

        foreach (ImportDiscountGroupDto dto in command.DiscountGroups)
        {
            if (await repository.ExistsAsync(dto.Id, cancellationToken)) continue;

            Result<DiscountGroup> result = await DiscountGroup.CreateAsync(dto.ToCreateDiscountGroupDto(), repository, cancellationToken);
            // Returning here drops the groups collected so far, since none of them has reached the
            // context yet.
            if (result.IsFailure) return Result.Failure(result.Error);

            DiscountGroup discountGroup = result.Value;
            discountGroup.Id = dto.Id;
            // A row without an order keeps the one the factory gave.
            discountGroup.Order = dto.Order ?? discountGroup.Order;
            discountGroup.Code = dto.Code;
            // Missing audit dates fall back to the local time of the import; CreatedAt and
            // UpdatedAt read DateTime.Now separately, so a row missing both can get slightly
            // different times.
            discountGroup.CreatedAt = dto.CreatedAt ?? DateTime.Now;
            discountGroup.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
            // A missing user or place falls back to Guid.Empty rather than staying unset.
            discountGroup.CreatedBy = dto.CreatedBy ?? Guid.Empty;
            discountGroup.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
            discountGroup.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
            discountGroup.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;
            importedDiscountGroups.Add(discountGroup);
        }

        await database.DiscountGroups.AddRangeAsync(importedDiscountGroups, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
