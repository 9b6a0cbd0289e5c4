/*
 * Master data lookups for price types, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class PriceTypeRepository(GardaRixDbContext database) : MasterDataRepository<PriceType>(database), IPriceTypeRepository;
