using System.Security.Cryptography;

namespace GardaRix.Application.Features.Finance.Documents;

/// <summary>
/// The RSA private key that signs documents.
/// </summary>
public interface IDocumentHashRsaPrivateKeyProvider
{
    RSA GetPrivateKey();
}
