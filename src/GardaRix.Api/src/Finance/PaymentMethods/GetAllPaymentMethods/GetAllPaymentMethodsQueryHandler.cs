/*
 * Reads all payment methods in one query and returns them as a list; an empty table gives an empty
 * list, not null.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentMethods.GetAllPaymentMethods;

public class GetAllPaymentMethodsQueryHandler : ICommandHandler<GetAllPaymentMethodsQuery, IEnumerable<PaymentMethod>>
{
	private readonly GardaRixDbContext _database;

	public GetAllPaymentMethodsQueryHandler(GardaRixDbContext database)
	{
		_database = database;
	}

	public async Task<IEnumerable<PaymentMethod>> ExecuteAsync(GetAllPaymentMethodsQuery query, CancellationToken cancellationToken = default)
	{
		// AsNoTracking keeps the context from tracking entities that are only read for output.
		var result = await _database.PaymentMethods
			.AsNoTracking()
			.ToListAsync(cancellationToken);
		
		return result;
	}
}
