/*
 * Supplies the default movement type records for a language. Only "portuguese", matched after
 * lowercasing, yields the four entries, and their fixed Ids are what the Place seed records point
 * at through MovementTypeId.
 */
namespace GardaRix.Persistence.Data.Entities.POS.MovementTypes;

public static class MovementTypes
{
    public static IEnumerable<Domain.Entities.MovementType> GetMovementTypesByLanguage(string language)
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
        /// Changing any Id here breaks the Place entries that reference it, since those hold the
        /// same Guid values as literals.
        /// </summary>
        public static IEnumerable<Domain.Entities.MovementType> GetAll()
        {
            // VatDirectSelling = default leaves the property at its type's default value, so the
            // first two entries differ from Take-Away and Entrega ao Domicílio, which set it to
            // true explicitly.
            yield return new Domain.Entities.MovementType
            {
                Id = new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"),
                Order = 10,
                Code = "10",
                Designation = "Normal",
                VatDirectSelling = default
            };

            yield return new Domain.Entities.MovementType
            {
                Id = new Guid("9e3d68b5-5aae-459b-969d-dd039b33e8cd"),
                Order = 20,
                Code = "20",
                Designation = "Consumo Próprio",
                VatDirectSelling = default
            };

            yield return new Domain.Entities.MovementType
            {
                Id = new Guid("88e92456-cea4-4a32-ad43-9c3aafb3033b"),
                Order = 30,
                Code = "30",
                Designation = "Take-Away",
                VatDirectSelling = true,
            };

            yield return new Domain.Entities.MovementType
            {
                Id = new Guid("ab506a3c-4aec-4427-9b71-ce9f0269ce7c"),
                Order = 40,
                Code = "40",
                Designation = "Entrega ao Domicílio",
                VatDirectSelling = true
            };
        }
    }
}
