namespace GardaRix.Domain.Services;

/// <summary>
/// Signs a document, chaining it to the previous document of its series.
/// </summary>
public interface IDocumentHasher
{
    /// <summary>
    /// The signature of a document from its date (yyyy-MM-dd), system entry date and time
    /// (yyyy-MM-ddTHH:mm:ss), number, final total and the signature of the previous document of
    /// its series (empty for the first one).
    /// </summary>
    string ComputeHash(string date, string systemEntryDate, string number, decimal totalFinal, string? previousHash);

    /// <summary>
    /// The version of the key the signatures are made with (SAF-T HashControl).
    /// </summary>
    string HashControl { get; }
}
