/*
 * Turns an access PIN into a storable string and checks a PIN against one. HashPin draws a fresh
 * random salt, derives a PBKDF2 SHA-512 key from it and joins both as Base64 around '*'. VerifyPin
 * splits that string, derives again with the stored salt and compares the two keys in fixed time.
 */
using System.Security.Cryptography;
using GardaRix.Domain.Services;

namespace GardaRix.Api.Features.System.Users.Users.Authentication.Services;

/// <summary>
/// Hashes access PINs with PBKDF2 (SHA-512) and a random salt, stored as Base64 "salt*hash".
/// </summary>
public class UserPinHasher : IUserPinHasher
{
    /// <summary>
    /// 6 salt bytes encode to 8 Base64 characters and 64 hash bytes to 88, and Base64 never uses
    /// '*', so one split gives back both parts.
    /// </summary>
    private const int SaltSize = 6;
    private const int HashSize = 64;
    private const int Iterations = 10000;
    private const char Separator = '*';

    private static readonly HashAlgorithmName Algorithm = HashAlgorithmName.SHA512;

    public string HashPin(string pin)
    {
        byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
        byte[] hash = Rfc2898DeriveBytes.Pbkdf2(pin, salt, Iterations, Algorithm, HashSize);

        return $"{Convert.ToBase64String(salt)}{Separator}{Convert.ToBase64String(hash)}";
    }

    public bool VerifyPin(string pin, string hashedPin)
    {
        string[] parts = hashedPin.Split(Separator);

        byte[] salt = Convert.FromBase64String(parts[0]);
        byte[] expectedHash = Convert.FromBase64String(parts[1]);
        byte[] hash = Rfc2898DeriveBytes.Pbkdf2(pin, salt, Iterations, Algorithm, expectedHash.Length);

        return CryptographicOperations.FixedTimeEquals(hash, expectedHash);
    }
}
