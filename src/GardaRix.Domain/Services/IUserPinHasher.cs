namespace GardaRix.Domain.Services;

/// <summary>
/// Hashes a user's access PIN and checks a PIN against a stored hash.
/// </summary>
public interface IUserPinHasher
{
    string HashPin(string pin);

    bool VerifyPin(string pin, string hashedPin);
}
