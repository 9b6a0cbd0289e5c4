/*
 * Creates a payment method from the command through the domain factory, which is given the
 * repository, and stores it only when creation succeeds. A failure is passed back as a failed
 * result and nothing is added to the database. On success the entity is added and saved, and its
 * Id is returned.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.PaymentMethods.AddPaymentMethod;

public class AddPaymentMethodHandler : ICommandHandler<AddPaymentMethodCommand, Result<AddEntityResponse>>
{

	private readonly IPaymentMethodRepository _repository;
	private readonly GardaRix.Persistence.Database.GardaRixDbContext _database;

	public AddPaymentMethodHandler(IPaymentMethodRepository repository, GardaRix.Persistence.Database.GardaRixDbContext database)
	{
		_repository = repository;
		_database = database;
	}

	public async Task<Result<AddEntityResponse>> ExecuteAsync(AddPaymentMethodCommand command, CancellationToken cancellationToken)
	{
		// The factory's failure ends the method before anything reaches the context.
		var paymentMethod = await PaymentMethod.CreateAsync(command.ToDto(), _repository);


		if (paymentMethod.IsFailure)
		{
			return Result.Failure<AddEntityResponse>(paymentMethod.Error);
		}
		var newPaymentMethod = paymentMethod.Value;
		
		await _database.PaymentMethods.AddAsync(newPaymentMethod, cancellationToken);
		await _database.SaveChangesAsync();

		// The bare response becomes a successful result through Result<T>'s implicit conversion
		// from a value.
		return new AddEntityResponse(newPaymentMethod.Id);
	}
}
