/*
 * Master data lookups for discount groups, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class DiscountGroupRepository(GardaRixDbContext database) : MasterDataRepository<DiscountGroup>(database), IDiscountGroupRepository;
