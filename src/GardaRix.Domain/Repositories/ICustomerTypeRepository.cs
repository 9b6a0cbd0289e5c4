/*
 * Customer types use the shared master-data lookups with no additions.
 */
namespace GardaRix.Domain.Repositories;

public interface ICustomerTypeRepository : IMasterDataRepository;
