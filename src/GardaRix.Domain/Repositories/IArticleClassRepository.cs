/*
 * Gives article classes the shared master-data lookups, adding nothing of its own.
 */
namespace GardaRix.Domain.Repositories;

public interface IArticleClassRepository : IMasterDataRepository;
