/*
 * Supplies fixed seed article subfamilies for a language, following the same pattern as the family
 * seed: a lower-cased "portuguese" match returns the Portuguese iterator, and any other name
 * returns an empty sequence. Each subfamily points to a family through FamilyId, which must equal
 * an Id from the family seed for the link to resolve. Two subfamilies belong to Bebidas and three
 * to Serviços.
 */
using GardaRix.Domain.Enums;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.ArticleSubFamilies
{
    public static class ArticleSubfamilies
    {
        public static IEnumerable<ArticleSubfamily> GetArticleSubfamiliesByLanguage(string language)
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
            /// Order runs from 10 to 50 across all five entries and continues across families
            /// instead of starting again for each family.
            /// </summary>
            public static IEnumerable<ArticleSubfamily> GetAll()
            {
                yield return new ArticleSubfamily
                {
                    Id = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    Order = 10,
                    Code = "10",
                    Designation = "Refrigerantes",
                    FamilyId = new Guid("756b9320-d7e1-4317-8eb1-2d9b5b7f4474"), // Bebidas
                };
                // Ids must stay unique across entries, and this one differs from the previous Id
                // in only a few characters.
                yield return new ArticleSubfamily
                {
                    Id = new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"),
                    Order = 20,
                    Code = "20",
                    Designation = "Cervejas",
                    FamilyId = new Guid("756b9320-d7e1-4317-8eb1-2d9b5b7f4474"), // Bebidas
                };
                // From this entry on, FamilyId switches to the Serviços family defined in
                // ArticleFamilies.
                yield return new ArticleSubfamily
                {
                    Id = new Guid("42e26888-36e0-4642-bd5b-afbf589c1aea"),
                    Order = 30,
                    Code = "30",
                    Designation = "Cartão de Cliente",
                    FamilyId = new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), // Serviços
                };
                yield return new ArticleSubfamily
                {
                    Id = new Guid("5574f4f6-0548-4470-840b-c0df7f440f2f"),
                    Order = 40,
                    Code = "40",
                    Designation = "Assistência Técnica",
                    FamilyId = new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), // Serviços
                };
                yield return new ArticleSubfamily
                {
                    Id = new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"),
                    Order = 50,
                    Code = "50",
                    Designation = "Parqueamento",
                    FamilyId = new Guid("60c79f04-418c-42b8-98ac-7dae714f2ced"), // Serviços
                };
            }
        }
    }
}
