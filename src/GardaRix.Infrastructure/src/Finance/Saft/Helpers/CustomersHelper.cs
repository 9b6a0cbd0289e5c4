using System.Security.Cryptography;
using System.Text;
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
        // Both bounds are inclusive. A group is one customer as the documents name it: walk-in
        // customers (empty CustomerId) are told apart by their fiscal number and name.
        List<SaftCustomer> customers = await _database.Documents
            .Where(d => d.CreatedAt >= startDate && d.CreatedAt <= endDate)
            .OrderBy(d => d.CreatedAt)
            .GroupBy(d => new { d.CustomerId, d.Customer.FiscalNumber, d.Customer.Name })
            .Select(group => new SaftCustomer
            {
                Id = GetCustomerId(group.Key.CustomerId, group.Key.FiscalNumber, group.Key.Name),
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
            .GroupBy(p => new { p.Document.CustomerId, p.Document.Customer.FiscalNumber, p.Document.Customer.Name })
            .Select(group => new SaftCustomer
            {
                Id = GetCustomerId(group.Key.CustomerId, group.Key.FiscalNumber, group.Key.Name),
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

        // DistinctBy keeps the first entry per Id, so a customer found through documents wins
        // over the same one found through payments. The result is lazy and is re-evaluated on
        // each enumeration.
        return customers.DistinctBy(c => c.Id).OrderBy(c => c.Name);
    }

    /// <summary>
    /// The CustomerID of a document's customer: its customer id or, for a walk-in customer (empty
    /// customer id), an id made from the fiscal number and name that the document carries.
    /// </summary>
    public static string GetCustomerId(Guid customerId, string? fiscalNumber, string name) =>
        (customerId != Guid.Empty ? customerId : new Guid(MD5.HashData(Encoding.UTF8.GetBytes($"{fiscalNumber}|{name}")))).ToString();
}
