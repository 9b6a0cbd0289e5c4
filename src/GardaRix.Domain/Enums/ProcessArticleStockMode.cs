namespace GardaRix.Domain.Enums;

/// <summary>
/// What a document type does to the stock of the articles it carries.
/// </summary>
public enum ProcessArticleStockMode
{
    NoChanges = 0,
    Decrement = 1
}
