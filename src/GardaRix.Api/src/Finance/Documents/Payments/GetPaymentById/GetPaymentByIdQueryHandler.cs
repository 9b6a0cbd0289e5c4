/*
 * Loads one payment by id, untracked, together with its receipt and the receipt's payment method,
 * and its document with that document's payment methods and currency. FirstOrDefaultAsync yields
 * null when no payment has the id, and that null is returned as is.
 */
using Microsoft.EntityFrameworkCore;

using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Errors;

namespace GardaRix.Api.Features.Finance.Documents.Payments.GetPaymentById;
public class GetPaymentByIdQueryHandler(GardaRixDbContext database)
	: ICommandHandler<GetPaymentByIdQuery, Payment>
{
	private readonly GardaRixDbContext _database = database;

	public async Task<Payment> ExecuteAsync(GetPaymentByIdQuery query, CancellationToken cancellationToken = default)
	{
		Payment? payment = await _database.Payments
			.Include(x => x.Receipt)
				.ThenInclude(x => x.PaymentMethod)
			.Include(x => x.Document)
			.ThenInclude(x => x.PaymentMethods)
				.Include(x => x.Document.Currency)
			.AsNoTracking()
			.FirstOrDefaultAsync(x => x.Id == query.Id, cancellationToken);

		return payment;
	}
}
