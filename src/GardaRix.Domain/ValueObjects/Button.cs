namespace GardaRix.Domain.ValueObjects;

/// <summary>
/// The touch-screen button of a family, subfamily or article: its label and an optional image
/// (Base64 content and its file extension).
/// </summary>
public class Button
{
    public string? Label { get; set; }

    public string? Image { get; set; }

    public string? ImageExtension { get; set; }
}
