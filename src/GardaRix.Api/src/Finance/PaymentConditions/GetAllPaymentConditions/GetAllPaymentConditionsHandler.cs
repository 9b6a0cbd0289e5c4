/*
 * Loads the whole PaymentConditions table into a list for GetAllPaymentConditionsQuery, with no
 * filtering or paging, so an empty table yields an empty list.
 */
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.PaymentConditions.GetAllPaymentConditions;

using FastEndpoints;
using Domain.Repositories;
using Persistence.Database;

public class GetAllPaymentConditionsHandler : ICommandHandler<GetAllPaymentConditionsQuery, IEnumerable<PaymentCondition>>
{
    private readonly GardaRixDbContext _database;
    
    public GetAllPaymentConditionsHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<PaymentCondition>> ExecuteAsync(GetAllPaymentConditionsQuery query, CancellationToken cancellationToken = default)
    {
        List<PaymentCondition> paymentCondition = await _database.PaymentConditions
            .AsNoTracking()
            .ToListAsync(cancellationToken);
        
        return paymentCondition;
    }
}
