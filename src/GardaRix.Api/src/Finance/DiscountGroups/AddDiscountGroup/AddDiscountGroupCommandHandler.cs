/*
 * Creates a discount group through the domain factory, which receives the repository for its
 * checks. The new group is added to the context and saved, and its Id is returned inside
 * AddEntityResponse. A factory failure returns its error as a typed failure before anything is
 * added to the context.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.DiscountGroups.AddDiscountGroup;

public class AddDiscountGroupCommandHandler(IDiscountGroupRepository repository, GardaRixDbContext database) : ICommandHandler<AddDiscountGroupCommand, Result<AddEntityResponse>>
{
    private readonly IDiscountGroupRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddDiscountGroupCommand command, CancellationToken cancellationToken)
    {
        Result<DiscountGroup> discountGroupResult = await DiscountGroup.CreateAsync(command.ToDto(), _repository);
        if (discountGroupResult.IsFailure) return Result.Failure<AddEntityResponse>(discountGroupResult.Error);

        DiscountGroup NewDiscountGroup = discountGroupResult.Value;

        await _database.DiscountGroups.AddAsync(NewDiscountGroup, cancellationToken);
        await _database.SaveChangesAsync();

        // The Id is read after saving, and returning AddEntityResponse where a Result is expected
        // relies on an implicit conversion to a successful Result.
        return new AddEntityResponse(NewDiscountGroup.Id);
    }
}
