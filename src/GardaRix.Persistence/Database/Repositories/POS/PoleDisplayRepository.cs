/*
 * Master data lookups for pole displays, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class PoleDisplayRepository(GardaRixDbContext database) : MasterDataRepository<PoleDisplay>(database), IPoleDisplayRepository;
