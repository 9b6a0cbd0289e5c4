namespace GardaRix.Domain.ValueObjects;

/// <summary>
/// One of an article's five price tiers: the normal value and a promotional value used when
/// <see cref="UsePromotion"/> is set.
/// </summary>
public class ArticlePrice
{
    public decimal Value { get; set; }

    public decimal PromotionValue { get; set; }

    public bool UsePromotion { get; set; }
}
