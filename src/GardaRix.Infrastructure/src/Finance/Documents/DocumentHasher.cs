using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using GardaRix.Application.Features.Finance.Documents;
using GardaRix.Domain.Services;

namespace GardaRix.Infrastructure.Features.Finance.Documents;

/// <summary>
/// Signs "date;system entry date;number;final total;previous signature" with the RSA private key
/// over SHA-1 and gives the signature in Base64, so each document is chained to the previous one of
/// its series.
/// </summary>
public class DocumentHasher(IDocumentHashRsaPrivateKeyProvider privateKeyProvider) : IDocumentHasher
{
    private readonly IDocumentHashRsaPrivateKeyProvider _privateKeyProvider = privateKeyProvider;

    public string HashControl => "1";

    public string ComputeHash(string date, string systemEntryDate, string number, decimal totalFinal, string? previousHash)
    {
        string message = string.Join(';',
            date,
            systemEntryDate,
            number,
            totalFinal.ToString("0.00", CultureInfo.InvariantCulture),
            previousHash ?? string.Empty);

        using RSA rsa = _privateKeyProvider.GetPrivateKey();

        byte[] signature = rsa.SignData(Encoding.UTF8.GetBytes(message), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);

        return Convert.ToBase64String(signature);
    }
}
