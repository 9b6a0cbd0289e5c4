/*
 * Reads every customer with its type, discount group, price type and country loaded, for the list
 * endpoint.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using FastEndpoints;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.GetAllCustomers;

public class GetAllCustomersQuery : ICommand<IEnumerable<Customer>>;

public class GetAllCustomersQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllCustomersQuery, IEnumerable<Customer>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<Customer>> ExecuteAsync(GetAllCustomersQuery query, CancellationToken cancellationToken = default)
    {
        // AsNoTracking skips change tracking because the rows are only read; ToListAsync runs the
        // query inside the handler, so the returned list no longer depends on the context.
        IEnumerable<Customer> customer = await _database.Customers
            .Include(c => c.CustomerType)
            .Include(c => c.DiscountGroup)
            .Include(c => c.PriceType)
            .Include(c => c.Country)
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return customer;
    }
}
