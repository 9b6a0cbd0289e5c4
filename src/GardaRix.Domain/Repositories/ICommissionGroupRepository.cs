namespace GardaRix.Domain.Repositories;

/// <summary>
/// IsReferencedAsync: true when the users, article families, subfamilies and articles point at it.
/// </summary>
public interface ICommissionGroupRepository : IMasterDataRepository;
