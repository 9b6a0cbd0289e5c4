/*
 * Deletes a payment condition in three ordered steps: load it by id, refuse if the repository
 * reports it referenced by some transaction, then remove it and save. Each refusal comes back as a
 * failed Result instead of an exception.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentConditions.DeletePaymentCondition;


public class DeletePaymentConditionCommandHandler : ICommandHandler<DeletePaymentConditionCommand, Result>
{
    private readonly IPaymentConditionRepository _paymentConditionRepository;
    private readonly GardaRixDbContext _database;

    public DeletePaymentConditionCommandHandler(IPaymentConditionRepository paymentCondition, GardaRixDbContext database)
    {
        _paymentConditionRepository = paymentCondition;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeletePaymentConditionCommand command, CancellationToken cancellationToken = default)
    {
        // Make sure the ID corresponds to an existing entity...
        var paymentCondition = await _database.PaymentConditions
            .FirstOrDefaultAsync(paymentConditions => paymentConditions.Id == command.Id, cancellationToken);

        // This check runs before the reference test, so an unknown id yields not-found rather than
        // in-use.
        if (paymentCondition == null)
            return Result.EntityNotFound<Domain.Entities.PaymentCondition>(command.Id.ToString());

        // Verify if is referenced before delete
        var entityIsReferencedInSomeTransaction = await _paymentConditionRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (entityIsReferencedInSomeTransaction)
            return Result.EntityInUse;

        // Remove the entity from the database
        _database.PaymentConditions.Remove(paymentCondition);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
