/*
 * Document types take the shared master-data lookups as they stand.
 */
namespace GardaRix.Domain.Repositories;

public interface IDocumentTypeRepository : IMasterDataRepository;
