/*
 * Payment conditions use the shared master-data lookups, adding nothing.
 */
namespace GardaRix.Domain.Repositories;

public interface IPaymentConditionRepository : IMasterDataRepository;
