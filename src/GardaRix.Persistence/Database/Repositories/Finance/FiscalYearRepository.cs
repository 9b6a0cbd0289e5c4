/*
 * Master data lookups for fiscal years, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Finance;

public class FiscalYearRepository(GardaRixDbContext database) : MasterDataRepository<FiscalYear>(database), IFiscalYearRepository;
