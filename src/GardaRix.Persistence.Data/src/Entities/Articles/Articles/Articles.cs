/*
 * Returns a fixed list of Article entities chosen by a language name, for callers that need
 * prebuilt article rows. GetArticlesByLanguage is the only entry point that takes input: it
 * lower-cases the name and sends "portuguese" to the nested Portuguese.GetAll iterator, and any
 * other name gets an empty sequence. GetAll builds each Article only when the caller reaches it.
 * Nothing is cached or shared between calls, so every enumeration yields brand-new objects. All
 * data lives in object initializers, so a change to the catalogue means editing, adding or
 * removing one initializer block inside GetAll.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Persistence.Data.Entities.Articles.Articles
{
    /// <summary>
    /// Static holder with no fields or state, so its members can be called from any thread without
    /// setup. The language lookup sits at this level and each language's data sits in its own
    /// nested class. To support another language, add a nested class with its own GetAll and a
    /// matching case in the switch.
    /// </summary>
    public static class Articles
    {
        /// <summary>
        /// Selects the article set by language name; the match ignores case, so "Portuguese" and
        /// "PORTUGUESE" both reach the Portuguese data. Surrounding spaces are not trimmed, so "
        /// portuguese" falls to the default branch. A null argument throws NullReferenceException
        /// from ToLower before any matching. The return value is lazy: for the Portuguese case, no
        /// Article exists until the caller starts enumerating.
        /// </summary>
        public static IEnumerable<Article> GetArticlesByLanguage(string language)
        {
            // ToLower uses the current culture, and each case label is written in lower case so it
            // can match the lowered input. The discard arm returns an empty collection expression
            // rather than null, so callers can enumerate or call Count() on the result without a
            // null check. An unknown language therefore looks the same as a language with no
            // articles.
            return language.ToLower() switch
            {
                "portuguese" => Portuguese.GetAll(),
                _ => []
            };
        }

        /// <summary>
        /// Holds the Portuguese-language article data, with labels and designations in Portuguese.
        /// It has no fields. Its GetAll method is reached through
        /// GetArticlesByLanguage("portuguese") or can be called directly.
        /// </summary>
        public static class Portuguese
        {
            /// <summary>
            /// Iterator that yields 19 articles in ascending Order from 10 to 190 in steps of 10,
            /// with Code set to the same number as text (Order 130 gives Code "130"). Button.Label
            /// always repeats Designation. Only Price1 carries real values. Price2 to Price5 are
            /// zero, with UsePromotion false. Entries 1 to 16 turn the promotion on (for example,
            /// the first has Value 80 and PromotionValue 40). Entries 17 to 19 have PromotionValue
            /// 0 with UsePromotion false. Only seven entries have fixed Ids. The other twelve call
            /// Guid.NewGuid(), so those Ids change on every enumeration. Materialise the result
            /// once, for example with ToList(), whenever the same Ids must be seen twice. Entry 14
            /// alone uses different Class, Type and VAT Guids and sets VatExemptionReasonId. Every
            /// entry has equal VatOnTableId and VatDirectSellingId values.
            /// </summary>
            public static IEnumerable<Article> GetAll()
            {
                //1º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("133cc225-517d-4c24-88b0-cd7c08cf5727"),
                    Order = 10,
                    Code = "10",
                    Designation = "7up G",
                    Button = new()
                    {
                        Label = "7up G",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false,
                };

                //2º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("32deb30d-ffa2-45e4-bca6-03569b9e8b08"),
                    Order = 20,
                    Code = "20",
                    Designation = "Ice-tea G",
                    Button = new()
                    {
                        Label = "Ice-tea G",
                    },
                    Price1 = new()
                    {
                        Value = 1,
                        PromotionValue = (decimal)0.75,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //3º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 30,
                    Code = "30",
                    Designation = "Sumol-Laranja",
                    Button = new()
                    {
                        Label = "Sumol-Laranja",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //4º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 40,
                    Code = "40",
                    Designation = "Sumol-Maracujá",
                    Button = new()
                    {
                        Label = "Sumol-Maracujá",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //5º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 50,
                    Code = "50",
                    Designation = "Coca-Cola Garrafa",
                    Button = new()
                    {
                        Label = "Coca-Cola Garrafa",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //6º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 60,
                    Code = "60",
                    Designation = "Coca-Cola Lata",
                    Button = new()
                    {
                        Label = "Coca-Cola Lata",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec05f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //7º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 70,
                    Code = "70",
                    Designation = "Cuca - Garrafa",
                    Button = new()
                    {
                        Label = "Cuca - Garrafa",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //8º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 80,
                    Code = "80",
                    Designation = "Cuca - Lata",
                    Button = new()
                    {
                        Label = "Cuca - Lata",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //9º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 90,
                    Code = "90",
                    Designation = "Nocal - Garrafa",
                    Button = new()
                    {
                        Label = "Nocal - Garrafa",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //10º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 100,
                    Code = "100",
                    Designation = "Nocal - Lata",
                    Button = new()
                    {
                        Label = "Nocal - Lata",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //11º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 110,
                    Code = "110",
                    Designation = "Eka - Lata",
                    Button = new()
                    {
                        Label = "Eka - Lata",
                    },
                    Price1 = new()
                    {
                        Value = (decimal)80,
                        PromotionValue = (decimal)40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("e8abd521-775c-4545-a445-7ea3c5ec10f1"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("6924945d-f99e-476b-9c4d-78fb9e2b30a3"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //12º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("5a852060-43b9-4e71-a230-b733bb150427"),
                    Order = 120,
                    Code = "120",
                    Designation = "Assistência Técnica (Nossas Instalações)",
                    Button = new()
                    {
                        Label = "Assistência Técnica (Nossas Instalações)",
                    },
                    Price1 = new()
                    {
                        Value = 24,
                        PromotionValue = 20,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("5574f4f6-0548-4470-840b-c0df7f440f2f"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //13º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("072db1bf-6182-43de-8065-d4bbd8c9f8c2"),
                    Order = 130,
                    Code = "130",
                    Designation = "Assistência Técnica (Deslocação)",
                    Button = new()
                    {
                        Label = "Assistência Técnica (Deslocação)",
                    },
                    Price1 = new()
                    {
                        Value = 35,
                        PromotionValue = 30,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("5574f4f6-0548-4470-840b-c0df7f440f2f"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //14º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("0217cfa5-1503-41ce-a24a-8ca4fbe8db7f"),
                    Order = 140,
                    Code = "140",
                    Designation = "Carregar Cartão de Cliente",
                    Button = new()
                    {
                        Label = "Carregar Cartão de Cliente",
                    },
                    Price1 = new()
                    {
                        Value = 50,
                        PromotionValue = 40,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("42e26888-36e0-4642-bd5b-afbf589c1aea"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("0763a749-0066-49f1-a9cf-5f9577395476"),
                    TypeId = new Guid("49ea35ba-35f3-440f-946e-ab32578ed741"),
                    VatOnTableId = new Guid("e74faad7-f5c9-4206-a662-f95820014195"),
                    VatDirectSellingId = new Guid("e74faad7-f5c9-4206-a662-f95820014195"),
                    VatExemptionReasonId = new Guid("f60f97c0-390e-4d76-90d7-204b6ea57949"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //15º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("f4c6294d-0a57-4f36-951d-87ab2e076ef1"),
                    Order = 150,
                    Code = "150",
                    Designation = "Bilhete de Parqueamento",
                    Button = new()
                    {
                        Label = "Bilhete de Parqueamento",
                    },
                    Price1 = new()
                    {
                        Value = 28,
                        PromotionValue = 20,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //16º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = new Guid("32829702-33fa-48d5-917c-4c1db8720777"),
                    Order = 160,
                    Code = "160",
                    Designation = "Cartão de Parqueamento",
                    Button = new()
                    {
                        Label = "Cartão de Parqueamento",
                    },
                    Price1 = new()
                    {
                        Value = 82,
                        PromotionValue = 62,
                        UsePromotion = true
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //17º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 170,
                    Code = "170",
                    Designation = "Deslocação - Huambo",
                    Button = new()
                    {
                        Label = "Deslocação - Huambo",
                    },
                    Price1 = new()
                    {
                        Value = 120000,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //18º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 180,
                    Code = "180",
                    Designation = "Instalação/Configuração/Formação",
                    Button = new()
                    {
                        Label = "Instalação/Configuração/Formação",
                    },
                    Price1 = new()
                    {
                        Value = 1000000,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };

                //19º Registo para Alimentar o DropDown 
                yield return new Article
                {
                    Id = Guid.NewGuid(),
                    Order = 190,
                    Code = "190",
                    Designation = "Deslocação Benguela",
                    Button = new()
                    {
                        Label = "Deslocação Benguela",
                    },
                    Price1 = new()
                    {
                        Value = 350000,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price2 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price3 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price4 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Price5 = new()
                    {
                        Value = 0,
                        PromotionValue = 0,
                        UsePromotion = false
                    },
                    Discount = 0,
                    DefaultQuantity = 0,
                    Favorite = true,
                    SubfamilyId = new Guid("d0c8169b-a5bc-46cb-b8ff-186b0ba39929"),
                    MeasurementUnitId = new Guid("4c81aa20-98ec-4497-b740-165cdb5fa395"),
                    SizeUnitId = new Guid("18f564aa-7da5-4a1c-9091-8014638b818c"),
                    ClassId = new Guid("7622e5d2-2d52-4be9-bb8b-e5efae5ec791"),
                    TypeId = new Guid("edf4841e-e451-4c7b-9bd0-ee02860ba937"),
                    VatOnTableId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    VatDirectSellingId = new Guid("cee00590-7317-41b8-af46-66560401096b"),
                    PriceWithVat = false,
                    PVPVariable = false,
                    IsDeleted = false
                };
            }
        }
    }
}
