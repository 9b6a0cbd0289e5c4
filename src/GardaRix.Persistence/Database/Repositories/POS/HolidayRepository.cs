/*
 * Master data lookups for holidays, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class HolidayRepository(GardaRixDbContext database) : MasterDataRepository<Holiday>(database), IHolidayRepository;
