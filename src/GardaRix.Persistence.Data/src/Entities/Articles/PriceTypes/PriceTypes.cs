/*
 * Seeds the price types for a language name: the dispatcher hands back Portuguese.GetAll for
 * Portuguese and an empty sequence otherwise. GetAll is a lazy iterator that produces five rows
 * with fixed Ids, an Order and a matching Code, plus an EnumValue. The first row's Id is the
 * PriceTypeId that both walk-in customer seeds in Customers point at.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.PriceTypes;

public static class PriceTypes
{
    public static IEnumerable<PriceType> GetPriceTypesByLanguage(string language)
    {
        // Lower-casing makes the check case-insensitive; a null language raises
        // NullReferenceException.
        if (language.ToLower() == "portuguese")
        {
            return Portuguese.GetAll();
        }

        return Array.Empty<PriceType>();
    }

    public static class Portuguese
    {
        public static IEnumerable<PriceType> GetAll()
        {
            #region Entity 0

            {
                PriceType entity = new PriceType();
                // This Id is hard-coded as PriceTypeId in both customer seeds, so changing it here
                // breaks that link.
                entity.Id = new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5");
                entity.Order = 10;
                entity.Code = "10";
                entity.Designation = "Normal";
                // EnumValue runs from 1 to 5 in row order, so in each row it equals Order divided
                // by 10, e.g. Order 30 gives 3.
                entity.EnumValue = 1;

                yield return entity;
            }

            #endregion

            #region Entity 1

            {
                PriceType entity = new PriceType();
                entity.Id = new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b");
                entity.Order = 20;
                entity.Code = "20";
                entity.Designation = "Balcão";
                entity.EnumValue = 2;

                yield return entity;
            }

            #endregion

            #region Entity 2

            {
                PriceType entity = new PriceType();
                entity.Id = new Guid("f42bc933-49e9-46bc-aee2-d1f17c6ea012");
                entity.Order = 30;
                entity.Code = "30";
                entity.Designation = "Esplanada";
                entity.EnumValue = 3;

                yield return entity;
            }

            #endregion

            #region Entity 3

            {
                PriceType entity = new PriceType();
                entity.Id = new Guid("4d3c1925-64ac-4ce9-98a8-f9fa17b18832");
                entity.Order = 40;
                entity.Code = "40";
                entity.Designation = "Especial";
                entity.EnumValue = 4;

                yield return entity;
            }

            #endregion

            #region Entity 4

            {
                PriceType entity = new PriceType();
                entity.Id = new Guid("a6e20c09-5b4e-49ed-9565-875ae2a70590");
                entity.Order = 50;
                entity.Code = "50";
                entity.Designation = "Consumo Próprio";
                entity.EnumValue = 5;

                yield return entity;
            }

            #endregion
        }
    }
}
