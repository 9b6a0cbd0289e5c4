/*
 * Master data lookups for movement types, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class MovementTypeRepository(GardaRixDbContext database) : MasterDataRepository<MovementType>(database), IMovementTypeRepository;
