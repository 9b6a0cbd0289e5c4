/*
 * Preference parameters use the shared master-data lookups with no additions.
 */
namespace GardaRix.Domain.Repositories;

public interface IPreferenceParameterRepository : IMasterDataRepository;
