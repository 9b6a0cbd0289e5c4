namespace GardaRix.Domain.Repositories;

/// <summary>
/// Article families use the shared master-data lookups unchanged, with no extra members.
/// </summary>
public interface IArticleFamilyRepository : IMasterDataRepository;
