/*
 * Pairs an article identifier with a decimal quantity of it.
 */
namespace GardaRix.Api.Features.Articles.Articles.Common
{
    public record ArticleChild
    {
        public Guid ArticleId { get; set; }

        public decimal Quantity { get; set; }
    }
}
