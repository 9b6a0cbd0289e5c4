/*
 * Supplies the default table records for a language. Only "portuguese", compared after
 * lowercasing, returns the five tables; other names give an empty sequence, and a null name throws
 * on ToLower.
 */
namespace GardaRix.Persistence.Data.Entities.POS.Tables;

public static class Tables
{
    public static IEnumerable<Domain.Entities.Table> GetTablesByLanguage(string language)
    {
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => [],
        };
    }

    public static class Portuguese
    {
        /// <summary>
        /// Yields the tables lazily, creating fresh Table objects on each enumeration with the same
        /// fixed Ids.
        /// </summary>
        public static IEnumerable<Domain.Entities.Table> GetAll()
        {
            // Every table's PlaceId is the Id of the first seeded Place (Order 10, Balcão), so all
            // five belong to that place, and that Place Id must not change independently.
            yield return new Domain.Entities.Table
            {
                Id = new Guid("64d417f6-ff97-4f4b-bded-4bc9bf9f18d9"),
                Order = 10,
                Code = "10",
                Designation = "1",
                PlaceId = new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"),
            };

            // Designation is the table's display number, 1 to 5, while Code follows the Order step
            // of 10, so table 2 has Code "20".
            yield return new Domain.Entities.Table
            {
                Id = new Guid("90da33da-88c8-4099-b9ef-3122846dd0f9"),
                Order = 20,
                Code = "20",
                Designation = "2",
                PlaceId = new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"),
            };

            yield return new Domain.Entities.Table
            {
                Id = new Guid("238f7de5-9090-440b-9c1d-ae0f9feb89da"),
                Order = 30,
                Code = "30",
                Designation = "3",
                PlaceId = new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"),
            };

            yield return new Domain.Entities.Table
            {
                Id = new Guid("dded6340-a904-4b5c-9b6e-e69aaec3469e"),
                Order = 40,
                Code = "40",
                Designation = "4",
                PlaceId = new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"),
            };

            yield return new Domain.Entities.Table
            {
                Id = new Guid("21075d50-74d9-454a-a0e3-ba9693c9d8ed"),
                Order = 50,
                Code = "50",
                Designation = "5",
                PlaceId = new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"),
            };
        }
    }
}
