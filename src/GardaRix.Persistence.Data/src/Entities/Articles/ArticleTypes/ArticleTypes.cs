/*
 * Supplies fixed seed rows of article types, keyed by language name. GetArticleTypesByLanguage
 * picks a set from the language string, and Portuguese.GetAll builds that set lazily as an
 * iterator. No entity exists until the caller enumerates, and each enumeration creates fresh
 * instances carrying the same fixed Ids. Only Portuguese has a set; any other name yields an empty
 * sequence.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.ArticleTypes;

public static class ArticleTypes
{
    public static IEnumerable<ArticleType> GetArticleTypesByLanguage(string language)
    {
        // ToLower makes the match case-insensitive, so "Portuguese" and "PORTUGUESE" both select
        // the set; a null language throws NullReferenceException here.
        if (language.ToLower() == "portuguese")
        {
            return Portuguese.GetAll();
        }

        // Unknown languages get an empty sequence rather than null, so callers can enumerate the
        // result without a check.
        return Array.Empty<ArticleType>();
    }

    public static class Portuguese
    {
        public static IEnumerable<ArticleType> GetAll()
        {
            #region Entity 0

            {
                ArticleType entity = new ArticleType();
                entity.Id = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937");
                // In every row here Code is the text of Order, e.g. Order 10 gives Code "10"; keep
                // the two in step when adding a row.
                entity.Order = 10;
                entity.Code = "10";
                entity.Designation = "Normal";
                entity.HasPrice = true;

                yield return entity;
            }

            #endregion

            #region Entity 1

            {
                ArticleType entity = new ArticleType();
                entity.Id = new Guid("0f4300ea-6386-4896-b19d-71f1fa5907ab");
                entity.Order = 20;
                entity.Code = "20";
                entity.Designation = "Complemento";
                entity.HasPrice = true;

                yield return entity;
            }

            #endregion

            #region Entity 2

            {
                ArticleType entity = new ArticleType();
                entity.Id = new Guid("3b7489d0-c5d4-4ad4-a91a-7a7af0bd4f1d");
                entity.Order = 30;
                entity.Code = "30";
                entity.Designation = "Consumo";
                entity.HasPrice = true;

                yield return entity;
            }

            #endregion

            #region Entity 3

            {
                ArticleType entity = new ArticleType();
                entity.Id = new Guid("3ea8eadf-6f60-46bd-a70c-cea11a7bfc94");
                entity.Order = 40;
                entity.Code = "40";
                entity.Designation = "Gorjeta";
                entity.HasPrice = true;

                yield return entity;
            }

            #endregion

            #region Entity 4

            {
                ArticleType entity = new ArticleType();
                entity.Id = new Guid("49ea35ba-35f3-440f-946e-ab32578ed741");
                entity.Order = 50;
                entity.Code = "50";
                entity.Designation = "Cartão Cliente";
                entity.HasPrice = true;

                yield return entity;
            }

            #endregion

            #region Entity 5

            {
                ArticleType entity = new ArticleType();
                entity.Id = new Guid("3f2fafe9-5758-4afd-9e9a-c442520e0894");
                // Order jumps from 50 to 100, which leaves room for rows in between. This is the
                // only row with HasPrice false.
                entity.Order = 100;
                entity.Code = "100";
                entity.Designation = "Informativo";
                entity.HasPrice = false;

                yield return entity;
            }

            #endregion
        }
    }
}
