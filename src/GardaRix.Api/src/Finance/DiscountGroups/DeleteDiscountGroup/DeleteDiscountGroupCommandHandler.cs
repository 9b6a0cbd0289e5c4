using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.DiscountGroups.DeleteDiscountGroup;

/// <summary>
/// Handles the execution of the <see cref="DeleteDiscountGroupCommand"/> to delete a discount group.
/// </summary>
/// <remarks>
/// This handler ensures that the specified discount group exists in the database and is not referenced before performing a delete operation. If the discount group is not found, an entity-not-found result is returned; if it is in use, an entity-in-use result is returned.
/// </remarks>
public class DeleteDiscountGroupCommandHandler
    : ICommandHandler<DeleteDiscountGroupCommand, Result>
{
    private readonly IDiscountGroupRepository _discountGroupRepository;
    private readonly GardaRixDbContext _database;

    public DeleteDiscountGroupCommandHandler(IDiscountGroupRepository discountGroupRepository, GardaRixDbContext database)
    {
        _discountGroupRepository = discountGroupRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteDiscountGroupCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded with change tracking so that Remove below acts on this instance. An unknown Id
        // returns not-found before the reference check runs, so a missing group is never reported
        // as in use.
        var discountGroup = await _database.DiscountGroups.FirstOrDefaultAsync(discountGroups => discountGroups.Id == command.Id, cancellationToken);
        if (discountGroup is null) return Result.EntityNotFound<DiscountGroup>(command.Id.ToString());

        // Checked only after the group is known to exist; a referenced group is left untouched and
        // reported as in use.
        var isReferenced = await _discountGroupRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        // Remove only marks the entity as deleted; nothing reaches the database until
        // SaveChangesAsync completes.
        _database.DiscountGroups.Remove(discountGroup);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
