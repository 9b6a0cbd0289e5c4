/*
 * Supplies fixed seed article families for a language, returning the two Portuguese entries when
 * the lower-cased name equals "portuguese" and an empty sequence otherwise. The subfamily seed
 * data refers to these hard-coded Ids through its FamilyId values.
 */
using GardaRix.Domain.Enums;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.ArticleFamilies
{
    public static class ArticleFamilies
    {
        public static IEnumerable<ArticleFamily> GetArticleFamiliesByLanguage(string language)
        {
            if (language.ToLower() == "portuguese")
            {
                return Portuguese.GetAll();
            }
            return [];
        }

        public static class Portuguese
        {
            /// <summary>
            /// Entries are yielded lazily in Order 10 then 20, with Code equal to Order as text.
            /// </summary>
            public static IEnumerable<ArticleFamily> GetAll()
            {
                yield return new ArticleFamily
                {
                    Id = new Guid("756b9320-d7e1-4317-8eb1-2d9b5b7f4474"),
                    Order = 10,
                    Code = "10",
                    Designation = "Bebidas",
                };
                yield return new ArticleFamily
                {
                    Id = new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"),
                    Order = 20,
                    Code = "20",
                    Designation = "Serviços",
                };
            }
        }
    }
}
