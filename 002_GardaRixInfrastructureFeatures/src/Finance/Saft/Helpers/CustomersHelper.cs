using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class CustomersHelper(GardaRixDbContext database) : ICustomersHelper
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<SaftCustomer>> GetSaftCustomers(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // Both bounds are inclusive. Grouping by CustomerId means every First() in a group reads
        // the same customer.
        List<SaftCustomer> customers = await _database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .OrderBy(d => d.CreatedAt)
            .GroupBy(d => d.CustomerId)
            .Select(group => new SaftCustomer
            {
                Id = group.First().CustomerId.ToString(),
                Name = group.First().Customer.Name,
                FiscalNumber = group.First().Customer.FiscalNumber,
                Country = group.First().Customer.Country,
                City = group.First().Customer.City,
                ZipCode = group.First().Customer.ZipCode,
                Address = group.First().Customer.Address,
                Email = group.First().Customer.Email,
                Phone = group.First().Customer.Phone,
                Fax = group.First().Customer.Fax,
            }).ToListAsync(ct);

        // Payments are tied to a customer only through their document, so each payment needs a
        // Document.
        List<SaftCustomer> paymentCustomers = await _database.Payments
            .Where(p => p.CreatedAt >= startDate && p.CreatedAt <= endDate)
            .OrderBy(p => p.CreatedAt)
            .GroupBy(p => p.Document.CustomerId)
            .Select(group => new SaftCustomer
            {
                Id = group.First().Document.CustomerId.ToString(),
                Name = group.First().Document.Customer.Name,
                FiscalNumber = group.First().Document.Customer.FiscalNumber,
                Country = group.First().Document.Customer.Country,
                City = group.First().Document.Customer.City,
                ZipCode = group.First().Document.Customer.ZipCode,
                Address = group.First().Document.Customer.Address,
                Email = group.First().Document.Customer.Email,
                Phone = group.First().Document.Customer.Phone,
                Fax = group.First().Document.Customer.Fax,
            }).ToListAsync(ct);

        // A customer with both documents and payments in the range is now listed twice until the
        // dedup below.
        customers.AddRange(paymentCustomers);

        // DistinctBy keeps the first entry per FiscalNumber, so a customer found through documents
        // wins over the same one found through payments. Different customer ids sharing a fiscal
        // number collapse to one, as do all customers with a null fiscal number. The result is
        // lazy and is re-evaluated on each enumeration.
        return customers.DistinctBy(c => c.FiscalNumber).OrderBy(c => c.Name);
    }
}
