/*
 * Updates one payment method: it loads the entity tracked by Id, applies the update through the
 * entity, and persists the changes with a single save.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentMethods.UpdatePaymentMethod;

public class
    UpdatePaymentMethodCommandHandler(IPaymentMethodRepository repository, GardaRixDbContext database)
        : ICommandHandler<UpdatePaymentMethodCommand, Result>
{
    public async Task<Result> ExecuteAsync(UpdatePaymentMethodCommand command, CancellationToken cancellationToken = default)
    {
        // The context tracks this entity, so SaveChangesAsync picks up the changes made by
        // UpdateAsync without an explicit Update call.
        PaymentMethod? paymentMethod = await database.PaymentMethods
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (paymentMethod is null)
            return Result.EntityNotFound<PaymentMethod>(command.Id.ToString());

        Result result = await paymentMethod.UpdateAsync(command.GetUpdatePaymentMethodDto(), repository);
        // A failed update returns before saving, so none of its changes reach the database.
        if (result.IsFailure)
            return Result.Failure(result.Error);

        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
