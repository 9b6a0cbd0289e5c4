namespace GardaRix.Domain.Repositories;

public interface IUserRepository
{
    Task<bool> ExistsAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>True when documents or receipts were created by the user, so it can't be deleted.</summary>
    Task<bool> IsReferencedAsync(Guid id, CancellationToken cancellationToken = default);

    /// <summary>The highest order plus 10 (10 for the first user).</summary>
    Task<uint> GetNextOrderAsync(CancellationToken cancellationToken = default);

    /// <summary>The highest numeric code plus 10, as text ("10" for the first user).</summary>
    Task<string> GetNextCodeAsync(CancellationToken cancellationToken = default);

    Task<bool> CodeExistsAsync(string code, Guid? exceptId = null, CancellationToken cancellationToken = default);

    Task<bool> NameExistsAsync(string name, Guid? exceptId = null, CancellationToken cancellationToken = default);
}
