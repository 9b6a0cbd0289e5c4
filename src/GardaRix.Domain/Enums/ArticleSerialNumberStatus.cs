namespace GardaRix.Domain.Enums;

/// <summary>
/// State of a warehouse article with a serial number (a unique article).
/// </summary>
public enum ArticleSerialNumberStatus
{
    InStock,
    Sold,
    Returned,
    ForReselling
}
