/*
 * Master data lookups for currencies, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class CurrencyRepository(GardaRixDbContext database) : MasterDataRepository<Currency>(database), ICurrencyRepository;
