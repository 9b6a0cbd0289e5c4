namespace GardaRix.Domain.Repositories;

/// <summary>
/// IsReferencedAsync: true when its permission items point at it.
/// </summary>
public interface IPermissionGroupRepository : IMasterDataRepository;
