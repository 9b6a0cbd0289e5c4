/*
 * Yields the fixed seed set of measurement units for a language name. Portuguese.GetAll returns
 * seven units with stable Ids, ascending Order and a short Acronym, and
 * GetMeasurementUnitsByLanguage routes to it or to an empty sequence. Because GetAll is an
 * iterator, each row is built only when enumeration reaches it, and enumerating twice creates new
 * objects with identical Ids.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Articles.MeasurementUnits;

public static class MeasurementUnits
{
    public static IEnumerable<MeasurementUnit> GetMeasurementUnitsByLanguage(string language)
    {
        // The match is case-insensitive through ToLower; a null argument throws before any
        // comparison.
        if (language.ToLower() == "portuguese")
        {
            return Portuguese.GetAll();
        }

        // Any language other than Portuguese seeds no units; an empty array is returned rather
        // than null.
        return Array.Empty<MeasurementUnit>();
    }

    public static class Portuguese
    {
        /// <summary>
        /// Rows come out at Order 10 through 70 in steps of 10, with Code holding the same number
        /// as text. Each row sits in its own braced block, so every block can declare a local named
        /// entity without a redeclaration error.
        /// </summary>
        public static IEnumerable<MeasurementUnit> GetAll()
        {
            #region Entity 0

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395");
                entity.Order = 10;
                entity.Code = "10";
                entity.Designation = "Unidade";
                // Acronym is a short label kept apart from Designation; every value in this set is
                // two characters long, e.g. "Un" for Unidade.
                entity.Acronym = "Un";

                yield return entity;
            }

            #endregion

            #region Entity 1

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("d04d07e2-671c-4555-a177-da7634419a9b");
                entity.Order = 20;
                entity.Code = "20";
                entity.Designation = "Quilograma";
                entity.Acronym = "Kg";

                yield return entity;
            }

            #endregion

            #region Entity 2

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("4bbdb44a-c15a-4133-9eff-bbb6ce179d61");
                entity.Order = 30;
                entity.Code = "30";
                entity.Designation = "Litro";
                entity.Acronym = "Lt";

                yield return entity;
            }

            #endregion

            #region Entity 3

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("63f94a2e-30ae-4dae-bf2e-71e7dc49b0ff");
                entity.Order = 40;
                entity.Code = "40";
                entity.Designation = "Hora";
                entity.Acronym = "Hr";

                yield return entity;
            }

            #endregion

            #region Entity 4

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("d9ff39ae-58ce-4c86-a267-899b11373380");
                entity.Order = 50;
                entity.Code = "50";
                entity.Designation = "Metro";
                entity.Acronym = "Mt";

                yield return entity;
            }

            #endregion

            #region Entity 5

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("db6bf60c-c2b2-4130-b092-fbc78ce683fd");
                entity.Order = 60;
                entity.Code = "60";
                entity.Designation = "Metro Quadrado";
                // The squared and cubic units carry a digit in the Acronym ("M2", "M3"), unlike
                // the letters-only acronyms before them.
                entity.Acronym = "M2";

                yield return entity;
            }

            #endregion

            #region Entity 6

            {
                MeasurementUnit entity = new MeasurementUnit();
                entity.Id = new Guid("176429e9-38f2-42ae-8cb6-32c5aa055ac4");
                entity.Order = 70;
                entity.Code = "70";
                entity.Designation = "Metro Cúbico";
                entity.Acronym = "M3";

                yield return entity;
            }

            #endregion
        }
    }
}
