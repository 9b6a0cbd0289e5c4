/*
 * Provides seed size units by language: GetSizeUnitsByLanguage returns the lazily built Portuguese
 * set of three rows for a case-insensitive "portuguese" and an empty sequence for anything else.
 * Each row sets only Id, Order, Code and Designation.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.SizeUnits;

public static class SizeUnits
{
    public static IEnumerable<SizeUnit> GetSizeUnitsByLanguage(string language)
    {
        // A null language throws here instead of falling through to the empty result.
        if (language.ToLower() == "portuguese")
        {
            return Portuguese.GetAll();
        }

        return Array.Empty<SizeUnit>();
    }

    public static class Portuguese
    {
        /// <summary>
        /// Yields Normal, Pequeno and Grande at Order 10, 20 and 30; each enumeration builds new
        /// objects with the same Ids.
        /// </summary>
        public static IEnumerable<SizeUnit> GetAll()
        {
            #region Entity 0

            {
                SizeUnit entity = new SizeUnit();
                entity.Id = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c");
                entity.Order = 10;
                entity.Code = "10";
                entity.Designation = "Normal";

                yield return entity;
            }

            #endregion

            #region Entity 1

            {
                SizeUnit entity = new SizeUnit();
                entity.Id = new Guid("4d3e69a5-90dc-4918-848f-4eb7ce7a792e");
                entity.Order = 20;
                entity.Code = "20";
                entity.Designation = "Pequeno";

                yield return entity;
            }

            #endregion

            #region Entity 2

            {
                SizeUnit entity = new SizeUnit();
                entity.Id = new Guid("016ba999-1a4d-4933-8ff1-e5945a7652a3");
                entity.Order = 30;
                entity.Code = "30";
                entity.Designation = "Grande";

                yield return entity;
            }

            #endregion
        }
    }
}
