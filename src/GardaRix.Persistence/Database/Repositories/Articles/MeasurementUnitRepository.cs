/*
 * Master data lookups for measurement units, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Articles;

public class MeasurementUnitRepository(GardaRixDbContext database) : MasterDataRepository<MeasurementUnit>(database), IMeasurementUnitRepository;
