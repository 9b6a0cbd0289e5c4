/*
 * Supplies the fixed seed set of article classes for a given language name. The lookup lower-cases
 * the name and compares it with "portuguese", returning the Portuguese iterator on a match and an
 * empty sequence for any other language. Each entry has a hard-coded Guid, so repeated enumeration
 * gives equal identifiers but new object instances.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.ArticleClasses
{
    public static class ArticleClasses
    {
        /// <summary>
        /// Gets the article classes categorized by language.
        /// </summary>
        /// <param name="language">The language to filter the article classes.</param>
        /// <returns>The article classes for the specified language; otherwise, an empty array.</returns>
        public static IEnumerable<ArticleClass> GetArticleClassesByLanguage(string language)
        {
            // ToLower uses the current culture, and a null language throws here instead of
            // returning an empty sequence.
            if (language.ToLower() == "portuguese")
            {
                return Portuguese.GetAll();
            }

            // If language does not match, return an empty array instead of null
            return [];
        }

        /// <summary>
        /// Gets the article classes in  Portuguese.
        /// </summary>
        public static class Portuguese
        {
            /// <summary>
            /// Iterator method: nothing is built until the caller enumerates, and every enumeration
            /// creates fresh ArticleClass instances in Order 10, 20, 30, 40, 50.
            /// </summary>
            public static IEnumerable<ArticleClass> GetAll()
            {
                // Code repeats Order as text, and this first class is the only one with
                // WorkInStock set to true.
                yield return new ArticleClass
                {
                    Id = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    Order = 10,
                    Code = "10",
                    Designation = "Produtos",
                    Acronym = "P",
                    WorkInStock = true,
                };
                yield return new ArticleClass
                {
                    Id = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    Order = 20,
                    Code = "20",
                    Designation = "Serviços",
                    Acronym = "S",
                    WorkInStock = false,
                };
                yield return new ArticleClass
                {
                    Id = new Guid("0763a749-0066-49f1-a9cf-5f9577395476"),
                    Order = 30,
                    Code = "30",
                    Designation = "Outro (portes, adiantamentos, etc.)",
                    Acronym = "O",
                    WorkInStock = false,
                };
                yield return new ArticleClass
                {
                    Id = new Guid("82c158f9-9c30-468f-9d15-8bde112998f4"),
                    Order = 40,
                    Code = "40",
                    Designation = "Imposto (excepto IVA e IS) ou Encargo Parafiscal",
                    Acronym = "I",
                    WorkInStock = false,
                };
                // This last entry ends the sequence, so a new class added below it needs an Order
                // above 50 to stay in ascending order.
                yield return new ArticleClass
                {
                    Id = new Guid("c14a792e-c7f7-403e-8e2c-d2c36aca0e03"),
                    Order = 50,
                    Code = "50",
                    Designation = "Imposto Especial de Consumo (IABA, ISP e IT)",
                    Acronym = "E",
                    WorkInStock = false,
                };
            }
        }
    }
}
