/*
 * Articles get only the shared master-data lookups: existence, references, numbering, duplicates.
 */
namespace GardaRix.Domain.Repositories;

public interface IArticleRepository : IMasterDataRepository;
