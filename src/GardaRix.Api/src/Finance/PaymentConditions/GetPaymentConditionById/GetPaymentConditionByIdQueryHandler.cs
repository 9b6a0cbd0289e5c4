/*
 * Fetches one payment condition by id without change tracking, returning the first matching row or
 * null when none exists.
 */
namespace GardaRix.Api.Features.Finance.PaymentConditions.GetPaymentConditionById;

using FastEndpoints;
using Domain.Entities;
using Domain.Repositories;
using Microsoft.EntityFrameworkCore;
using Persistence.Database;

public class GetPaymentConditionByIdQueryHandler : ICommandHandler<GetPaymentConditionByIdQuery, PaymentCondition>
{
    private readonly GardaRixDbContext _database;
    
    public GetPaymentConditionByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<PaymentCondition> ExecuteAsync(GetPaymentConditionByIdQuery query, CancellationToken cancellationToken = default)
    {
        PaymentCondition? paymentCondition = await _database.PaymentConditions
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.Id == query.Id, cancellationToken);
        
        // The null-forgiving operator only silences the compiler warning; null still flows back to
        // the endpoint, which maps it to 404.
        return paymentCondition!;
    }
}
