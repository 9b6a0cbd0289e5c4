/*
 * Payment methods take the shared master-data lookups with no extra members.
 */
namespace GardaRix.Domain.Repositories;

public interface IPaymentMethodRepository : IMasterDataRepository;
