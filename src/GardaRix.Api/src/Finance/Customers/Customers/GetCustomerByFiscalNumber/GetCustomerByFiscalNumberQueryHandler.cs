/*
 * Looks up a single customer by exact fiscal number, with its type, discount group, price type and
 * country loaded, as read-only data.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using FastEndpoints;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.GetCustomerByFiscalNumber;

public class GetCustomerByFiscalNumberQueryHandler(GardaRixDbContext database)
    : ICommandHandler<GetCustomerByFiscalNumberQuery, Customer>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Customer> ExecuteAsync(
        GetCustomerByFiscalNumberQuery query,
        CancellationToken cancellationToken = default)
    {
        var customer = await _database.Customers
            .Include(x => x.CustomerType)
            .Include(x => x.DiscountGroup)
            .Include(x => x.PriceType)
            .Include(x => x.Country)
            .AsNoTracking()
            .Where(x => x.FiscalNumber == query.FiscalNumber)
            .FirstOrDefaultAsync(cancellationToken);

        return customer;
    }
}
