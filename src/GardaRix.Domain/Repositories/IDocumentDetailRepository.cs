/*
 * Only answers whether a document detail with a given id exists.
 */
namespace GardaRix.Domain.Repositories;

public interface IDocumentDetailRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken ct = default);
}
