/*
 * Looks up one payment method by Id without change tracking and returns it, or null when no row
 * matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentMethods.GetPaymentMethodById;

public class GetPaymentMethodByIdQueryHandler : ICommandHandler<GetPaymentMethodByIdQuery, PaymentMethod?>
{
	private readonly GardaRixDbContext _database;

	public GetPaymentMethodByIdQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}

	public async Task<PaymentMethod?> ExecuteAsync(GetPaymentMethodByIdQuery query, CancellationToken cancellationToken = default)
	{
		// The Id filter is translated into the database query, so only the matching row is read;
		// if none matches, for example an Id of Guid.Empty, the result is null.
		var result = await _database.PaymentMethods
			.AsNoTracking()
			.Where(x => x.Id == query.Id)
			.FirstOrDefaultAsync(cancellationToken);
		
		return result;
	}
}
