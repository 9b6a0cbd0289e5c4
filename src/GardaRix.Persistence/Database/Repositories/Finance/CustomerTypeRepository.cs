/*
 * Master data lookups for customer types, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class CustomerTypeRepository(GardaRixDbContext database) : MasterDataRepository<CustomerType>(database), ICustomerTypeRepository;
