/*
 * Master data lookups for places, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class PlaceRepository(GardaRixDbContext database) : MasterDataRepository<Place>(database), IPlaceRepository;
