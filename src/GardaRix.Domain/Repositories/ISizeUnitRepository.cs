/*
 * Size units use the shared master-data lookups, adding nothing of their own.
 */
namespace GardaRix.Domain.Repositories;

public interface ISizeUnitRepository : IMasterDataRepository;
