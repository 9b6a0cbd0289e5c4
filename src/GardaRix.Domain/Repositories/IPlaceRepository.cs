/*
 * Places rely on the shared master-data lookups without adding members.
 */
namespace GardaRix.Domain.Repositories;

public interface IPlaceRepository : IMasterDataRepository;
