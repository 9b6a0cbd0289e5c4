namespace GardaRix.Domain.Enums;

/// <summary>
/// Which of an article's five prices a document line takes.
/// </summary>
public enum PriceType
{
    Price1 = 1,
    Price2 = 2,
    Price3 = 3,
    Price4 = 4,
    Price5 = 5
}
