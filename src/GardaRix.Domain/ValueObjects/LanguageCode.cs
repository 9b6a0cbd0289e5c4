namespace GardaRix.Domain.ValueObjects;

/// <summary>
/// A language tag that seed data is written in.
/// </summary>
public sealed record LanguageCode(string Value)
{
    public static readonly LanguageCode EnglishInternational = new("en");

    public override string ToString() => Value;
}
