/*
 * Supplies a fixed, in-code catalogue of VAT exemption reasons, looked up by a language name. The
 * outer lookup lowercases the name and passes control to the nested Portuguese list, which is the
 * only language it recognises. Any other name yields an empty sequence. The Portuguese list is an
 * iterator, so its entries are built only when the sequence is enumerated, and rebuilt on every
 * new enumeration with the same hard-coded Id, Order, Code and Acronym values. No state is kept
 * between calls, so call order does not matter.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.VatExemptionReasons
{

    public static class VatExemptionReasons
    {
        /// <summary>
        /// Maps a language name to its reason list. A null argument throws NullReferenceException
        /// from ToLower before the switch runs. "Portuguese" and "PORTUGUESE" both lowercase to
        /// "portuguese" and match, while "pt" or an empty string fall to the discard arm. An
        /// unmatched name gives an empty sequence, never null, so callers can enumerate the result
        /// without a null check.
        /// </summary>
        public static IEnumerable<VatExemptionReason> GetVatExemptionReasonsByLanguage(string language)
        {
            // The match is on the whole lowercased word, and the input is not trimmed, so "
            // Portuguese" with a leading space falls through to the empty result.
            return language.ToLower() switch
            {
                "portuguese" => Portuguese.GetAll(),
                _ => []
            };
        }

        /// <summary>
        /// Groups the Portuguese entries. Supporting another language would take a similar nested
        /// class plus a new arm in the switch above.
        /// </summary>
        public static class Portuguese
        {
            /// <summary>
            /// Because this method uses yield return, calling it does no work until the result is
            /// enumerated. Enumerating twice builds 28 new objects each time with equal Ids. Any
            /// change a caller makes to an entry is therefore lost on the next enumeration unless
            /// the caller keeps its own materialised copy.
            /// </summary>
            public static IEnumerable<VatExemptionReason> GetAll()
            {
                // Order runs from 10 to 280 in steps of 10, and Code is the same number written as
                // text. The gaps leave unused values between neighbours; for example, 15 fits
                // between the first two entries.
                yield return new VatExemptionReason
                {
                    Id = new("f60f97c0-390e-4d76-90d7-204b6ea57949"),
                    Order = 10,
                    Code = "10",
                    Designation = "Não sujeito ou não tributado",
                    Acronym = "M99",
                    StandardApplicable = "Outras situações de não liquidação do imposto"
                };

                // Acronym does not follow Order. The list opens with M99, then M02, and M01
                // appears only at Order 240. Sorting by Acronym therefore gives a different
                // sequence from sorting by Order.
                yield return new VatExemptionReason
                {
                    Id = new("8311ce58-50ee-4115-9cf9-dbca86538fdd"),
                    Order = 20,
                    Code = "20",
                    Designation = "Artigo 6.º do Decreto-Lei nº 198/90, de 19 de junho",
                    Acronym = "M02",
                    StandardApplicable = "Artigo 6.º do Decreto-Lei nº 198/90, de 19 de junho"
                };

                yield return new VatExemptionReason
                {
                    Id = new("dac53af1-fc00-477d-b82c-4cc4bde935b3"),
                    Order = 30,
                    Code = "30",
                    Designation = "Isento artigo 13.º do CIVA",
                    Acronym = "M04",
                    StandardApplicable = "Artigo 13.º do CIVA"
                };

                // Designation and StandardApplicable are separate fields, and here they hold
                // different text. Code that needs the legal reference should read
                // StandardApplicable rather than Designation.
                yield return new VatExemptionReason
                {
                    Id = new("f4ce1854-0580-4248-bb0f-26a562661710"),
                    Order = 40,
                    Code = "40",
                    Designation = "IVA.º regime de isenºo",
                    Acronym = "M10",
                    StandardApplicable = "Artigo 57.º do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("a5b04ac5-2ded-4071-9586-a7d435b1ace5"),
                    Order = 50,
                    Code = "50",
                    Designation = "Regime particular do tabaco",
                    Acronym = "M11",
                    StandardApplicable = "Decreto-Lei nº 346/85, de 23 de agosto"
                };

                yield return new VatExemptionReason
                {
                    Id = new("1c7c52ec-7eb5-44d0-a130-da8a47a069e3"),
                    Order = 60,
                    Code = "60",
                    Designation = "Regime da margem de lucro.º A.ºncias de viagens",
                    Acronym = "M12",
                    StandardApplicable = "Decreto-Lei nº 221/85, de 3 de julho"
                };

                // This entry and the next two share the same StandardApplicable text and differ in
                // Designation and Acronym. StandardApplicable alone therefore cannot identify an
                // entry.
                yield return new VatExemptionReason
                {
                    Id = new("80d3159d-cb99-4b65-bcf8-40ad90f83c3a"),
                    Order = 70,
                    Code = "70",
                    Designation = "Regime da margem de lucro.º Bens em segunda .ºo",
                    Acronym = "M13",
                    StandardApplicable = "Decreto-Lei nº 199/96, de 18 de outubro"
                };

                yield return new VatExemptionReason
                {
                    Id = new("b65fdd23-d1c8-41f5-acf8-76bf8c26b9c8"),
                    Order = 80,
                    Code = "80",
                    Designation = "Regime da margem de lucro.º Objetos de arte",
                    Acronym = "M14",
                    StandardApplicable = "Decreto-Lei nº 199/96, de 18 de outubro"
                };

                yield return new VatExemptionReason
                {
                    Id = new("bbc70420-8492-47e3-8313-f2f87be1345c"),
                    Order = 90,
                    Code = "90",
                    Designation = "Regime da margem de lucro-Objetos de coleção e antiguidades",
                    Acronym = "M15",
                    StandardApplicable = "Decreto-Lei nº 199/96, de 18 de outubro"
                };

                // This is the first three-digit Code. Because Code is a string, an ordinal sort
                // puts "100" before "20". Only the numeric Order field keeps this entry after
                // Order 90.
                yield return new VatExemptionReason
                {
                    Id = new("3b23a7b4-8fb8-4b17-9d59-2c15f316cfd5"),
                    Order = 100,
                    Code = "100",
                    Designation = "Isento artigo 14.º do RITI",
                    Acronym = "M16",
                    StandardApplicable = "Artigo 14.º do RITI"
                };

                // Order and Acronym are independent. M09 sits at Order 110, after M16 at Order
                // 100, so neither field can be derived from the other.
                yield return new VatExemptionReason
                {
                    Id = new("d357d68b-4480-4e14-9169-032798aae31e"),
                    Order = 110,
                    Code = "110",
                    Designation = "IVA - não confere direito a dedução",
                    Acronym = "M09",
                    StandardApplicable = "Artigo 62.º a.ºnea b) do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("34bfb810-87c2-4802-969f-d8574e9a494f"),
                    Order = 120,
                    Code = "120",
                    Designation = "IVA não confere direito.º dedução (ou expres.ºo similar)",
                    Acronym = "M21",
                    StandardApplicable = "Artigo 72.º nº 4 do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("83724b8b-7a67-4e36-b5f2-c02b7699ac1d"),
                    Order = 130,
                    Code = "130",
                    Designation = "Outras isenções",
                    Acronym = "M19",
                    StandardApplicable = "Isenções temporárias determinadas em diploma próprio"
                };

                yield return new VatExemptionReason
                {
                    Id = new("ad0c7ea7-8ca1-4ce8-8191-68860f0bda6e"),
                    Order = 140,
                    Code = "140",
                    Designation = "IVA - regime forfetário",
                    Acronym = "M20",
                    StandardApplicable = "Artigo 59.º-D nº2 do CIVA"
                };

                // This entry and the next seven, Orders 150 to 220, all carry the same Designation
                // text. Only Acronym, from M30 to M43, and StandardApplicable tell them apart, so
                // a lookup by Designation would match eight entries.
                yield return new VatExemptionReason
                {
                    Id = new("85a646f6-c13c-4972-b64f-f007fb2cc6d8"),
                    Order = 150,
                    Code = "150",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M30",
                    StandardApplicable = "Artigo 2.º nº 1 a.ºnea i) do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("e65988a4-904e-4cd7-a9ad-a0d169345b65"),
                    Order = 160,
                    Code = "160",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M31",
                    StandardApplicable = "Artigo 2.º nº 1 a.ºnea j) do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("6249b281-144b-4b89-8000-299ef77873fe"),
                    Order = 170,
                    Code = "170",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M32",
                    StandardApplicable = "Artigo 2.º nº 1 a.ºnea l) do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("e41128e0-83db-4e1f-8b46-f4424b6e69bf"),
                    Order = 180,
                    Code = "180",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M33",
                    StandardApplicable = "Artigo 2.º nº 1 a.ºnea m) do CIVA"
                };

                // StandardApplicable here is longer free text than in the neighbouring entries.
                // Consumers that display or store it should not assume a fixed length.
                yield return new VatExemptionReason
                {
                    Id = new("c2148922-a446-422e-8445-5989399280d9"),
                    Order = 190,
                    Code = "190",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M40",
                    StandardApplicable = "Artigo 6.º nº 6 a.ºnea a) do CIVA, a cont.ºrio"
                };

                yield return new VatExemptionReason
                {
                    Id = new("4faa83ee-d688-4af7-a432-721ecf5eafbb"),
                    Order = 200,
                    Code = "200",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M41",
                    StandardApplicable = "Artigo 8.º nº 3 do RITI"
                };

                // From this entry onward within the shared-Designation group, StandardApplicable
                // names a decree rather than a CIVA or RITI article. Any parsing that expects an
                // article prefix would not hold across the whole list.
                yield return new VatExemptionReason
                {
                    Id = new("c99292a1-baf4-4376-aedc-5cf90391ec3c"),
                    Order = 210,
                    Code = "210",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M42",
                    StandardApplicable = "Decreto-Lei nº 21/2007, de 29 de janeiro"
                };

                yield return new VatExemptionReason
                {
                    Id = new("2cf61597-d928-4d8a-b5c8-5313d6bb0c63"),
                    Order = 220,
                    Code = "220",
                    Designation = "IVA - autoliquidação",
                    Acronym = "M43",
                    StandardApplicable = "Decreto-Lei nº 362/99, de 16 de setembro"
                };

                yield return new VatExemptionReason
                {
                    Id = new("b5ac5bb2-5553-481e-afab-5c98be3c2836"),
                    Order = 230,
                    Code = "230",
                    Designation = "Mercadorias.º consign.ºo",
                    Acronym = "M25",
                    StandardApplicable = "Artigo 38.º nº 1 a.ºnea a) do CIVA"
                };

                // Here Designation repeats an article reference instead of a descriptive label,
                // and StandardApplicable widens it to a range of sub-clauses.
                yield return new VatExemptionReason
                {
                    Id = new("d09c4113-9668-40b2-81bb-5f3fad509049"),
                    Order = 240,
                    Code = "240",
                    Designation = "Artigo 16.º, nº 6 do CIVA",
                    Acronym = "M01",
                    StandardApplicable = "Artigo 16.º, nº 6, a.ºneas a) a d) do CIVA"
                };

                // Entries at Orders 250, 260 and 270 follow the pattern of Order 30: Designation
                // and StandardApplicable both name the same article, and the Acronym differs.
                yield return new VatExemptionReason
                {
                    Id = new("ebad091e-28ea-4602-9008-0326281f24bc"),
                    Order = 250,
                    Code = "250",
                    Designation = "Isento artigo 14.º do CIVA",
                    Acronym = "M05",
                    StandardApplicable = "Artigo 14.º do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("2fee11a9-8125-46d4-91a6-0309784d8db7"),
                    Order = 260,
                    Code = "260",
                    Designation = "Isento artigo 15.º do CIVA",
                    Acronym = "M06",
                    StandardApplicable = "Artigo 15.º do CIVA"
                };

                yield return new VatExemptionReason
                {
                    Id = new("a78a9fc1-7d0b-46e8-80d2-4ce63ec619a8"),
                    Order = 270,
                    Code = "270",
                    Designation = "Isento artigo 9.º do CIVA",
                    Acronym = "M07",
                    StandardApplicable = "Artigo 9.º do CIVA"
                };

                // This is the last entry and holds the highest Order, 280, and Code "280". An
                // entry appended after it and kept in the same pattern would take Order 290 and
                // Code "290", and it would need its own fixed Id so that it stays stable across
                // enumerations.
                yield return new VatExemptionReason
                {
                    Id = new("04be8126-0517-4774-aba0-b8b5c40c5f5e"),
                    Order = 280,
                    Code = "280",
                    Designation = "Isenºo de IVA com direito.º dedução no cabaz alimentar",
                    Acronym = "M26",
                    StandardApplicable = "Lei nº 17/2023, de 14 de abril"
                };
            }
        }
    }
}
