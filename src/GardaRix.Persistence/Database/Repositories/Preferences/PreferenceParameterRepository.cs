/*
 * Exposes preference parameters through the shared master-data repository behaviour and adds
 * nothing of its own.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;

namespace GardaRix.Persistence.Database.Repositories.Preferences;

public class PreferenceParameterRepository(GardaRixDbContext database)
    : MasterDataRepository<PreferenceParameter>(database), IPreferenceParameterRepository;
