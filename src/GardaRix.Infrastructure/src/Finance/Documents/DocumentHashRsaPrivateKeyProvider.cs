using System.Security.Cryptography;
using GardaRix.Application.Features.Finance.Documents;
using Microsoft.Extensions.Configuration;

namespace GardaRix.Infrastructure.Features.Finance.Documents;

/// <summary>
/// Reads the RSA private key that signs documents from the PEM file named by the setting
/// DocumentHash:PrivateKeyPath (relative to the application's directory unless rooted).
/// </summary>
public class DocumentHashRsaPrivateKeyProvider(IConfiguration configuration) : IDocumentHashRsaPrivateKeyProvider
{
    private const string PrivateKeyPathSetting = "DocumentHash:PrivateKeyPath";

    private readonly IConfiguration _configuration = configuration;

    public RSA GetPrivateKey()
    {
        string path = _configuration[PrivateKeyPathSetting]
            ?? throw new InvalidOperationException($"The setting {PrivateKeyPathSetting} is missing.");

        if (!Path.IsPathRooted(path))
            path = Path.Combine(AppContext.BaseDirectory, path);

        RSA rsa = RSA.Create();
        rsa.ImportFromPem(File.ReadAllText(path));
        return rsa;
    }
}
