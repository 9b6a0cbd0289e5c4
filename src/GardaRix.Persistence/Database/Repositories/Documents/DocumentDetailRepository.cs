/*
 * Only tells whether a document line with the given id exists; AnyAsync loads no rows.
 */
using GardaRix.Domain.Repositories;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories.Documents;

public class DocumentDetailRepository(GardaRixDbContext database) : IDocumentDetailRepository
{
    private readonly GardaRixDbContext _database = database;

    public Task<bool> ExistsAsync(Guid id, CancellationToken ct = default) =>
        _database.DocumentDetails.AnyAsync(x => x.Id == id, ct);
}
