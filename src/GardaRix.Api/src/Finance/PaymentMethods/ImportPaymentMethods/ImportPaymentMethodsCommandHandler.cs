/*
 * Creates payment methods from an import list and skips any whose Id already exists. All new
 * entities are inserted with a single save, and the first creation failure ends the run before
 * anything is saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.PaymentMethods.ImportPaymentMethods;

public class
    ImportPaymentMethodsCommandHandler(IPaymentMethodRepository repository, GardaRixDbContext database)
        : ICommandHandler<ImportPaymentMethodsCommand, Result>
{
    public async Task<Result> ExecuteAsync(ImportPaymentMethodsCommand command, CancellationToken cancellationToken = default)
    {
        var importedPaymentMethods = new List<PaymentMethod>(command.PaymentMethods.Count);

        foreach (ImportPaymentMethodDto dto in command.PaymentMethods)
        {
            bool exists = await repository.ExistsAsync(dto.Id, cancellationToken);

            if (exists) continue;

            Result<PaymentMethod> result = await PaymentMethod.CreateAsync(dto.ToCreatePaymentMethodDto(), repository);
            // Returning here skips SaveChangesAsync, so entities built earlier in the loop are
            // never persisted.
            if (result.IsFailure) return Result.Failure(result.Error);

            PaymentMethod paymentMethod = result.Value!;
            // A null imported Order keeps the Order that CreateAsync assigned. Id and Code always
            // take the imported values.
            paymentMethod.Order = dto.Order ?? paymentMethod.Order;
            paymentMethod.Id = dto.Id;
            paymentMethod.Code = dto.Code;

            importedPaymentMethods.Add(paymentMethod);
        }

        await database.PaymentMethods.AddRangeAsync(importedPaymentMethods, cancellationToken);

        // This still runs when every item was skipped. There is then nothing to insert, and the
        // handler returns success.
        await database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
