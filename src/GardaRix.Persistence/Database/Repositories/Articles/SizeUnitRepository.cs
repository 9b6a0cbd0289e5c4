/*
 * Master data lookups for size units, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class SizeUnitRepository(GardaRixDbContext database) : MasterDataRepository<SizeUnit>(database), ISizeUnitRepository;
