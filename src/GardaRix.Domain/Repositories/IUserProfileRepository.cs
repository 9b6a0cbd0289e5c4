namespace GardaRix.Domain.Repositories;

/// <summary>
/// IsReferencedAsync: true when its users or permission profiles point at it.
/// </summary>
public interface IUserProfileRepository : IMasterDataRepository;
