/*
 * Checks the document hasher with its RSA key provider, which reads a PEM path from in-memory
 * configuration. Two hashes are computed in a chain, the second taking the first as its previous
 * signature. Changing only that previous value must change the result. The test then rebuilds the
 * second message by hand and verifies the signature against it with the same key.
 */
using System.Security.Cryptography;
using System.Text;
using GardaRix.Infrastructure.Features.Finance.Documents;
using Microsoft.Extensions.Configuration;

namespace GardaRix.Tests.Documents;

public class DocumentHasherTests
{
    private static readonly IConfiguration Configuration = new ConfigurationBuilder()
        .AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["DocumentHash:PrivateKeyPath"] = "Keys/document-hash-private-key.pem"
        })
        .Build();

    [Fact]
    public void Signature_chains_the_previous_signature_and_verifies_with_the_key()
    {
        DocumentHashRsaPrivateKeyProvider keyProvider = new(Configuration);
        DocumentHasher hasher = new(keyProvider);

        // The first document of a chain has no previous signature and passes null.
        string first = hasher.ComputeHash("2026-01-05", "2026-01-05T10:00:00", "FT 2026A/1", 26.07m, null);
        string second = hasher.ComputeHash("2026-01-05", "2026-01-05T10:05:00", "FT 2026A/2", 10m, first);
        string secondOtherChain = hasher.ComputeHash("2026-01-05", "2026-01-05T10:05:00", "FT 2026A/2", 10m, "another");

        Assert.NotEqual(second, secondOtherChain);

        using RSA key = keyProvider.GetPrivateKey();
        // Fields are joined with semicolons, and 10m must come out as 10.00, so the hasher writes
        // totals with two decimals.
        byte[] message = Encoding.UTF8.GetBytes($"2026-01-05;2026-01-05T10:05:00;FT 2026A/2;10.00;{first}");
        // Verification uses SHA-1 with PKCS#1 v1.5 padding, so the hasher must sign with exactly
        // this pair. The private key object also holds the public parts that VerifyData needs.
        Assert.True(key.VerifyData(message, Convert.FromBase64String(second), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
    }
}
