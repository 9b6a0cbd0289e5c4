/*
 * Gives customers the master data lookups (existence, in use, next order and code, duplicate code)
 * without deriving from MasterDataRepository, and adds a duplicate check for fiscal numbers. The
 * in-use check first queries documents by CustomerId, then the model's foreign keys. Next order
 * and code come from Numbering, as they do for master data.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class CustomerRepository(GardaRixDbContext database) : ICustomerRepository
{
    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        database.Customers.AnyAsync(customer => customer.Id == id, cancellationToken);

    /// <summary>
    /// Documents keep a copy of their customer rather than a foreign key to it, so they are looked up by
    /// CustomerId besides the entities whose foreign keys point at the customer.
    /// </summary>
    public async Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        await database.Documents.AnyAsync(document => document.CustomerId == id, cancellationToken)
        || await database.IsReferencedAsync<Customer>(id, cancellationToken);

    /// <summary>
    /// The highest Order plus 10, or 10 when there are no customers.
    /// </summary>
    public Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default) =>
        Numbering.NextOrderAsync(database.Customers.Select(customer => customer.Order), cancellationToken);

    /// <summary>
    /// Codes are parsed as integers and any that fail count as 0. For example, "20" and "ABC" give
    /// "30".
    /// </summary>
    public Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default) =>
        Numbering.NextCodeAsync(database.Customers.Select(customer => customer.Code), cancellationToken);

    /// <summary>
    /// exceptId leaves out the customer being edited, so its own code doesn't count as a duplicate.
    /// </summary>
    public Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Others(exceptId).AnyAsync(customer => customer.Code == code, cancellationToken);

    public Task<bool> FiscalNumberExistsAsync(string fiscalNumber, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        Others(exceptId).AnyAsync(customer => customer.FiscalNumber == fiscalNumber, cancellationToken);

    /// <summary>
    /// Without exceptId every customer is searched.
    /// </summary>
    private IQueryable<Customer> Others(Guid? exceptId) =>
        exceptId.HasValue ? database.Customers.Where(customer => customer.Id != exceptId.Value) : database.Customers;
}
