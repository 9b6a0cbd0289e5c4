/*
 * Discount groups rely only on the shared master-data lookups, nothing more.
 */
namespace GardaRix.Domain.Repositories;

public interface IDiscountGroupRepository : IMasterDataRepository;
