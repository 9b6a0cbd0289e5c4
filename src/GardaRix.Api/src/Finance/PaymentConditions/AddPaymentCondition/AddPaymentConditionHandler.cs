/*
 * Handles AddPaymentConditionCommand by building the entity through PaymentCondition.CreateAsync,
 * which is given the command's DTO and the repository. It then inserts the entity through the
 * shared DbContext and returns its id. When the factory fails, its error is passed back as a
 * failed Result and nothing is written.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.PaymentConditions.AddPaymentCondition;

public class AddPaymentConditionHandler : ICommandHandler<AddPaymentConditionCommand, Result<AddEntityResponse>>
{
    private readonly IPaymentConditionRepository _repository;
    private readonly GardaRixDbContext _database;

    public AddPaymentConditionHandler(IPaymentConditionRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPaymentConditionCommand command, CancellationToken cancellationToken)
    {
        // Creates the new PaymentCondition entity using the factory method
        var result = await PaymentCondition.CreateAsync(command.ToDto(), _repository);

        // Re-wraps the error as Result<AddEntityResponse> so the endpoint can map it; the database
        // is untouched on this path.
        if (result.IsFailure)
            return Result.Failure<AddEntityResponse>(result.Error);
        
        var newPaymentCondition = result.Value;
        
        // Adds the new PaymentCondition to the database context and save the changes
        await _database.PaymentConditions.AddAsync(newPaymentCondition, cancellationToken);
        await _database.SaveChangesAsync();
        
        // The id is read only after SaveChangesAsync, and the response is turned into a successful
        // Result by implicit conversion.
        return new AddEntityResponse(newPaymentCondition.Id);
    }
}
