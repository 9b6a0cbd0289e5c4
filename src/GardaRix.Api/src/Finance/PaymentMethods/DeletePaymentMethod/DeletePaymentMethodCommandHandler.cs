/*
 * Deletes a payment method by Id in three checked steps: load it from the context, refuse if the
 * repository reports it as referenced, then remove it and save. Each early exit returns a failed
 * Result and leaves the database unchanged.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentMethods.DeletePaymentMethod;

public class DeletePaymentMethodCommandHandler : ICommandHandler<DeletePaymentMethodCommand, Result>
{
	private readonly IPaymentMethodRepository _paymentMethodRepository;
	private readonly GardaRix.Persistence.Database.GardaRixDbContext _database;

	public DeletePaymentMethodCommandHandler(
		IPaymentMethodRepository paymentMethodRepository, GardaRix.Persistence.Database.GardaRixDbContext database)
	{
		_paymentMethodRepository = paymentMethodRepository;
		_database = database;
	}

	public async Task<Result> ExecuteAsync(DeletePaymentMethodCommand command, CancellationToken cancellationToken = default)
	{
		// The entity is loaded with tracking so that the later Remove acts on this instance.
		PaymentMethod? paymentMethod = await _database.PaymentMethods.FirstOrDefaultAsync(paymentMethods => paymentMethods.Id == command.Id, cancellationToken);
		if (paymentMethod is null)
		{
			return Result.EntityNotFound<PaymentMethod>(command.Id.ToString());
		}

		// The existence check runs first, so an unknown Id reports not found rather than in use.
		bool paymentMethodIsInUse = await _paymentMethodRepository.IsReferencedAsync(command.Id, cancellationToken);
		if (paymentMethodIsInUse)
		{
			return Result.EntityInUse;
		}

		// The row is deleted only at SaveChangesAsync; until then Remove just marks it in the
		// context.
		_database.PaymentMethods.Remove(paymentMethod);
		await _database.SaveChangesAsync(cancellationToken);

		return Result.Success();
	}
}
