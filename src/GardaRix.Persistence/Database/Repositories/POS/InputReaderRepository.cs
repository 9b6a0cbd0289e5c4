/*
 * Master data lookups for input readers, inherited unchanged from MasterDataRepository.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.POS;

public class InputReaderRepository(GardaRixDbContext database) : MasterDataRepository<InputReader>(database), IInputReaderRepository;
