/*
 * Serves user lookups: existence, whether the user created any document or receipt, the next order
 * and code to propose, and duplicate checks on code and name.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.System;

public class UserRepository(GardaRixDbContext database) : IUserRepository
{
    private readonly GardaRixDbContext _database = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default) =>
        _database.Users.AnyAsync(x => x.Id == id, cancellationToken);

    public async Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default) =>
        await _database.Documents.AnyAsync(x => x.CreatedBy == id, cancellationToken)
        || await _database.Receipts.AnyAsync(x => x.CreatedBy == id, cancellationToken);

    /// <summary>
    /// Steps 10 past the highest order. With a highest of 30 it returns 40. With no users, MaxAsync
    /// over uint? gives null, read as 0, so it returns 10.
    /// </summary>
    public async Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default)
    {
        uint? highest = await _database.Users.MaxAsync(x => (uint?)x.Order, cancellationToken);
        return (highest ?? 0) + 10;
    }

    public async Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default)
    {
        List<string> codes = await _database.Users.Select(x => x.Code).ToListAsync(cancellationToken);
        // Codes are loaded and parsed in memory, and non-numeric ones count as 0. Codes "10", "25"
        // and "ADM" give 35; no users give 10.
        long highest = codes.Select(code => long.TryParse(code, out long number) ? number : 0).DefaultIfEmpty(0).Max();
        return (highest + 10).ToString();
    }

    /// <summary>
    /// A non-null exceptId leaves that user out, so an edit does not clash with its own code. With
    /// null, every user is checked.
    /// </summary>
    public Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        _database.Users.AnyAsync(x => x.Code == code && x.Id != exceptId, cancellationToken);

    public Task<bool> NameExistsAsync(string name, Guid? exceptId = null, CancellationToken cancellationToken = default) =>
        _database.Users.AnyAsync(x => x.Name == name && x.Id != exceptId, cancellationToken);
}
