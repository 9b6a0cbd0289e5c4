/*
 * Supplies the default place records for a language, and only "portuguese" returns data. Each of
 * the eight places has a fixed Id, an Order and matching Code stepping by 10, a button image path
 * under Assets/Images/Icons/Places, and two links: PriceTypeId and MovementTypeId. The
 * MovementTypeId values are the Ids of the MovementTypes seed records, and the first place's Id is
 * the PlaceId used by every seeded Table, so these Guids must stay in step across files.
 */
namespace GardaRix.Persistence.Data.Entities.POS.Places;

public static class Places
{
    public static IEnumerable<Domain.Entities.Place> GetPlacesByLanguage(string language)
    {
        // A null language throws on ToLower. Other unknown names, including an empty string,
        // return an empty sequence.
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => [],
        };
    }

    public static class Portuguese
    {
        public static IEnumerable<Domain.Entities.Place> GetAll()
        {
            // All five seeded tables reference this place's Id. It pairs the Normal movement type
            // with the same PriceTypeId also used by Take-Away and Entrega ao Domicílio.
            yield return new Domain.Entities.Place
            {
                Id = new Guid("dd5a3869-db52-42d4-bbed-dec4adfaf62b"),
                Order = 10,
                Code = "10",
                Designation = "Balcão",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_balcao.png",

                PriceTypeId = new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"),
                MovementTypeId = new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"),
            };

            yield return new Domain.Entities.Place
            {
                Id = new Guid("99afc739-7828-4fa6-83c9-6e8b71987909"),
                Order = 20,
                Code = "20",
                Designation = "Sala",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_sala.png",

                PriceTypeId = new Guid("cf17a218-b687-4b82-a8f4-0905594ac1f5"),
                MovementTypeId = new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"),
            };

            yield return new Domain.Entities.Place
            {
                Id = new Guid("08f60493-2823-4279-920d-003ab1696eda"),
                Order = 30,
                Code = "30",
                Designation = "Esplanada",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_esplanada.png",

                PriceTypeId = new Guid("f42bc933-49e9-46bc-aee2-d1f17c6ea012"),
                MovementTypeId = new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"),
            };

            // Hotel and Discoteca share the same PriceTypeId, so both places resolve to one price
            // type, while Balcão, Sala and Esplanada each use a different one.
            yield return new Domain.Entities.Place
            {
                Id = new Guid("0ae5cbc0-73de-4d28-a9b6-f415b21217d3"),
                Order = 40,
                Code = "40",
                Designation = "Hotel",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_hotel.png",

                PriceTypeId = new Guid("4d3c1925-64ac-4ce9-98a8-f9fa17b18832"),
                MovementTypeId = new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"),
            };

            yield return new Domain.Entities.Place
            {
                Id = new Guid("7c0dda6f-54f4-45f0-836a-71cb52aff52b"),
                Order = 50,
                Code = "50",
                Designation = "Discoteca",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_discoteca.png",

                PriceTypeId = new Guid("4d3c1925-64ac-4ce9-98a8-f9fa17b18832"),
                MovementTypeId = new Guid("378cef43-82a0-4c2e-a157-4907e52806ef"),
            };

            // Take-Away and Entrega ao Domicílio point at the movement types of the same names,
            // the two whose VatDirectSelling is true, while the first five places all use Normal.
            yield return new Domain.Entities.Place
            {
                Id = new Guid("5d1f314a-9f86-4cb8-95b7-73149a1b2ab9"),
                Order = 60,
                Code = "60",
                Designation = "Take-Away",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_take_away.png",

                PriceTypeId = new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"),
                MovementTypeId = new Guid("88e92456-cea4-4a32-ad43-9c3aafb3033b"),
            };

            yield return new Domain.Entities.Place
            {
                Id = new Guid("dbb86cc4-46f5-4202-b24d-32d5b0d3f0b0"),
                Order = 70,
                Code = "70",
                Designation = "Entrega ao Domicílio",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_delivery.png",

                PriceTypeId = new Guid("f837476d-1b62-447f-80fb-b8cbfe5e9c2b"),
                MovementTypeId = new Guid("ab506a3c-4aec-4427-9b71-ce9f0269ce7c"),
            };

            // The staff area is the only place linked to Consumo Próprio and the only one using
            // this PriceTypeId.
            yield return new Domain.Entities.Place
            {
                Id = new Guid("f8c8fa99-751e-423f-96ac-1f4fe0dcbbec"),
                Order = 80,
                Code = "80",
                Designation = "Área dos Empregados",
                ButtonImage = "Assets/Images/Icons/Places/icon_pos_staff_area.png",

                PriceTypeId = new Guid("a6e20c09-5b4e-49ed-9565-875ae2a70590"),
                MovementTypeId = new Guid("9e3d68b5-5aae-459b-969d-dd039b33e8cd"),
            };
        }
    }
}
