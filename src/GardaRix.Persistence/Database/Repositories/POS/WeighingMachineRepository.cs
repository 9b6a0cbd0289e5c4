/*
 * Master data lookups for weighing machines, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class WeighingMachineRepository(GardaRixDbContext database) : MasterDataRepository<WeighingMachine>(database), IWeighingMachineRepository;
