/*
 * Builds a fixed set of Country entities for the English variant of Countries, one static member
 * per country, all inside the static constructor of the nested English class. The runtime runs
 * that constructor once, before the first read of any static member of English, so every entry is
 * built together and none exists half-set. Each entry is an object initializer with a fixed Guid,
 * an Order and a matching text Code, the short codes Code2 and Code3, capital, top-level domain,
 * currency name and code, and two regular-expression strings for fiscal numbers and postal codes.
 * Most entries share one permissive pattern for both strings, and a few carry country-specific
 * patterns. The patterns are stored as verbatim text; nothing here compiles or runs them.
 */
using System;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data;

public static partial class Countries
{
    public static partial class English
    {
        /// <summary>
        /// The runtime calls this static constructor at most once, before the first access to any
        /// static member of English. No entry reads another, so the order of the assignments below
        /// does not matter. If any statement throws, for example a Guid literal that fails to
        /// parse, type initialization fails and every later access to English raises
        /// TypeInitializationException rather than exposing a partly filled set.
        /// </summary>
        static English()
        {
            // Order 10 and Code "10" carry the same number, Code as text; every entry here keeps
            // that pairing, so renumbering one means changing both. Both patterns are the
            // permissive one that most entries use: ^[\w() -]+$ needs one or more word characters,
            // parentheses, spaces or hyphens across the whole input. "AB-123 (4)" passes, "" fails
            // on the +, and "12/34" fails on the slash.
            Afghanistan = new Country
            {
                Id = new Guid("fa11a669-681d-453f-ba23-674337e8d82f"),
                Order = 10,
                Code = "10",
                Designation = "Afghanistan",
                Code2 = "AF",
                Code3 = "AFG",
                Capital = "Kabul",
                TLD = ".af",
                Currency = "Afghani",
                CurrencyCode = "AFN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital holds free text naming three cities with their roles. Nothing splits it, so
            // a reader that expects one city gets the whole sentence. Order 20 continues the step
            // of 10 from the entry above.
            South_Africa = new Country
            {
                Id = new Guid("0e943c1c-e914-4042-b2cf-37845daae919"),
                Order = 20,
                Code = "20",
                Designation = "South Africa",
                Code2 = "ZA",
                Code3 = "ZAF",
                Capital = "Pretoria (administrative), Cape Town (legislative), and Bloemfontein (judical)",
                TLD = ".za",
                Currency = "Rand",
                CurrencyCode = "ZAR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Both patterns are the permissive ones. \w covers digits, so a purely numeric postal
            // code such as "1001" passes, and so does a letter-led one such as "AL1001".
            Albania = new Country
            {
                Id = new Guid("f38f6cc2-3b21-4a06-b29f-b643401a94d6"),
                Order = 30,
                Code = "30",
                Designation = "Albania",
                Code2 = "AL",
                Code3 = "ALB",
                Capital = "Tirana",
                TLD = ".al",
                Currency = "Lek",
                CurrencyCode = "ALL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern ^(DE)?[0-9]{9}$ takes an optional literal "DE" and then exactly
            // nine digits. "DE123456789" and "123456789" pass, while "DE12345678" fails. Because
            // the prefix is upper case, "de123456789" fails unless the matcher ignores case. In
            // the postal pattern ^\d{5}?$ the ? only makes the {5} lazy, so exactly five digits
            // are still required: "10115" passes and "1011" fails.
            Germany = new Country
            {
                Id = new Guid("4f7dfcd8-3f81-42cc-b36f-5d3dbc83b83c"),
                Order = 40,
                Code = "40",
                Designation = "Germany",
                Code2 = "DE",
                Code3 = "DEU",
                Capital = "Berlin",
                TLD = ".de",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(DE)?[0-9]{9}$",
                ZipCodeRegex = @"^\d{5}?$"
            };

            // Shares CurrencyCode EUR with Germany and the other euro entries but keeps the
            // permissive patterns. The currency therefore says nothing about which validation
            // applies; that comes only from each entry's own two strings.
            Andorra = new Country
            {
                Id = new Guid("654505c5-f43f-4bd7-8541-30a57ed64515"),
                Order = 50,
                Code = "50",
                Designation = "Andorra",
                Code2 = "AD",
                Code3 = "AND",
                Capital = "Andorra la Vella",
                TLD = ".ad",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The postal pattern ^[\w-]+$ is narrower than the shared one. It drops space and
            // parentheses, so "1234-5" passes but "12 34" and "(1234)" fail. The fiscal pattern is
            // limited to ASCII letters and digits, so "ABC123" matches and a string that starts
            // with "-" does not. The blank line before the closing brace has no effect on the
            // initializer.
            Angola = new Country
            {
                Id = new Guid("9655510a-ff58-461e-9719-c037058f10ed"),
                Order = 60,
                Code = "60",
                Designation = "Angola",
                Code2 = "AO",
                Code3 = "AGO",
                Capital = "Luanda",
                TLD = ".ao",
                Currency = "Kwanza",
                CurrencyCode = "AOA",
                FiscalNumberRegex = @"^[A-Za-z0-9]+",
                ZipCodeRegex = @"^[\w-]+$"

            };

            // CurrencyCode XCD appears again for Antigua and Barbuda, Dominica, Grenade,
            // Monserrate, Saint Lucia, Saint Kitts and Nevis, and Saint Vincent and the
            // Grenadines. Editing this entry changes none of those, since each holds its own
            // literal.
            Anguilla = new Country
            {
                Id = new Guid("39bf20ab-113b-423a-bfe4-cc1c6cb6d381"),
                Order = 70,
                Code = "70",
                Designation = "Anguilla",
                Code2 = "AI",
                Code3 = "AIA",
                Capital = "The Valley",
                TLD = ".ai",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Both Capital and Currency carry explanatory text in parentheses, so they are display
            // strings rather than bare names. CurrencyCode "AAD" stands alone without that note.
            Antarctica = new Country
            {
                Id = new Guid("81716524-3790-4953-a402-b47e200f993b"),
                Order = 80,
                Code = "80",
                Designation = "Antarctica",
                Code2 = "AQ",
                Code3 = "ATA",
                Capital = "Maxwell Bay (unofficial capital)",
                TLD = ".aq",
                Currency = "AAD (unofficial c.)",
                CurrencyCode = "AAD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another XCD entry with the permissive patterns. Code2 "AG" and Code3 "ATG" are
            // independent literals, not derived from Designation.
            Antigua_and_Barbuda = new Country
            {
                Id = new Guid("592078b4-3d66-4834-80f2-b954712b4719"),
                Order = 90,
                Code = "90",
                Designation = "Antigua and Barbuda",
                Code2 = "AG",
                Code3 = "ATG",
                Capital = "Saint John┬┤s",
                TLD = ".ag",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Currency reads "Guilder", as it does for Aruba, but the codes differ (ANG here, AWG
            // there). The Currency text alone cannot pick out one entry; CurrencyCode
            // distinguishes them.
            Netherlands_Antilles = new Country
            {
                Id = new Guid("b6590bbe-ce24-40f9-b816-f6d9d536bbcc"),
                Order = 100,
                Code = "100",
                Designation = "Netherlands Antilles",
                Code2 = "AN",
                Code3 = "ANT",
                Capital = "Willemstad",
                TLD = ".an",
                Currency = "Guilder",
                CurrencyCode = "ANG",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rial" is also the Currency text for Qatar, Yemen, Iran and Oman, each with its own
            // code (SAR here), so lookups by name would return several entries.
            Saudi_Arabia = new Country
            {
                Id = new Guid("d40048fa-629f-4520-9846-183769a62d63"),
                Order = 110,
                Code = "110",
                Designation = "Saudi Arabia",
                Code2 = "SA",
                Code3 = "SAU",
                Capital = "Riyadh",
                TLD = ".sa",
                Currency = "Rial",
                CurrencyCode = "SAR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dinar" is shared as text with Bahrain, Iraq, Jordan, Kuwait, Libya and Tunisia.
            // Only CurrencyCode, here DZD, tells them apart.
            Algeria = new Country
            {
                Id = new Guid("9cdec5ea-3532-451d-94e6-7f4da5c3be58"),
                Order = 120,
                Code = "120",
                Designation = "Algeria",
                Code2 = "DZ",
                Code3 = "DZA",
                Capital = "Algiers",
                TLD = ".dz",
                Currency = "Dinar",
                CurrencyCode = "DZD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Peso" recurs for Chile, Colombia, Cuba, Philippines, Mexico, Dominican Republic and
            // Uruguay. ARS is the distinguishing code for this entry.
            Argentina = new Country
            {
                Id = new Guid("ee616a72-b78e-4af8-a68d-7f2842f8dd53"),
                Order = 130,
                Code = "130",
                Designation = "Argentina",
                Code2 = "AR",
                Code3 = "ARG",
                Capital = "Buenos Aires",
                TLD = ".ar",
                Currency = "Peso",
                CurrencyCode = "ARS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The permissive patterns take the input as text, so a leading zero survives: "0010"
            // passes exactly as typed, with no numeric conversion involved.
            Armenia = new Country
            {
                Id = new Guid("be786bfc-dba1-4aa2-ae09-6ee7ee331352"),
                Order = 140,
                Code = "140",
                Designation = "Armenia",
                Code2 = "AM",
                Code3 = "ARM",
                Capital = "Yerevan",
                TLD = ".am",
                Currency = "Dram",
                CurrencyCode = "AMD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code3 "ABW" does not follow the letters of Designation. Code2, Code3 and Designation
            // are set separately, and nothing here checks that they agree.
            Aruba = new Country
            {
                Id = new Guid("14a03411-9b99-4edc-b40b-219ad5c9de93"),
                Order = 150,
                Code = "150",
                Designation = "Aruba",
                Code2 = "AW",
                Code3 = "ABW",
                Capital = "Oranjestad",
                TLD = ".aw",
                Currency = "Guilder",
                CurrencyCode = "AWG",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // AUD is shared with Norfolk Island, Nauru, Kiribati and Tuvalu, while the Currency
            // text varies between "Australian Dollar" and "Dollar". The free text is not kept in
            // step with the code.
            Australia = new Country
            {
                Id = new Guid("0ba97209-3ef2-468d-92ff-c636751bb48e"),
                Order = 160,
                Code = "160",
                Designation = "Australia",
                Code2 = "AU",
                Code3 = "AUS",
                Capital = "Canberra",
                TLD = ".au",
                Currency = "Australian Dollar",
                CurrencyCode = "AUD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern ^(AT)?U[0-9]{8}$ needs a literal U before eight digits, with "AT"
            // optional in front. "ATU12345678" and "U12345678" pass; "AT12345678" fails because
            // the U is missing. The postal code stays on the permissive pattern.
            Austria = new Country
            {
                Id = new Guid("48eda90f-871c-4656-a283-b1d32cea0a8f"),
                Order = 170,
                Code = "170",
                Designation = "Austria",
                Code2 = "AT",
                Code3 = "AUT",
                Capital = "Vienna",
                TLD = ".at",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(AT)?U[0-9]{8}$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Manat" is also the Currency text for Turkmenistan, with a different code (TMM
            // there, AZN here).
            Azerbaijan = new Country
            {
                Id = new Guid("d94d2416-3e56-4944-9faa-a67a7c365c1e"),
                Order = 180,
                Code = "180",
                Designation = "Azerbaijan",
                Code2 = "AZ",
                Code3 = "AZE",
                Capital = "Baku",
                TLD = ".az",
                Currency = "Manat",
                CurrencyCode = "AZN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dollar" is the Currency text for many entries with distinct codes. BSD is what
            // identifies this one.
            Bahamas = new Country
            {
                Id = new Guid("cb70bb1e-3f20-4002-8a24-a5e173c163dc"),
                Order = 190,
                Code = "190",
                Designation = "Bahamas",
                Code2 = "BS",
                Code3 = "BHS",
                Capital = "Nassau",
                TLD = ".bs",
                Currency = "Dollar",
                CurrencyCode = "BSD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // \w includes the underscore, so under the permissive patterns "A_1" passes as readily
            // as "A-1".
            Bangladesh = new Country
            {
                Id = new Guid("4ef05a8c-4f47-41b8-93db-25c7c27c70de"),
                Order = 200,
                Code = "200",
                Designation = "Bangladesh",
                Code2 = "BD",
                Code3 = "BGD",
                Capital = "Dhaka",
                TLD = ".bd",
                Currency = "Taka",
                CurrencyCode = "BDT",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Parentheses and spaces are allowed by the permissive class, so "BB (11000)" passes
            // as a postal code.
            Barbados = new Country
            {
                Id = new Guid("8817c169-6145-48b2-9543-111f939d9da4"),
                Order = 210,
                Code = "210",
                Designation = "Barbados",
                Code2 = "BB",
                Code3 = "BRB",
                Capital = "Bridgetown",
                TLD = ".bb",
                Currency = "Dollar",
                CurrencyCode = "BBD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Order 220 places Bahrain after Barbados, so Order follows the sequence of this list
            // rather than alphabetical order of Designation. Sorting by Order and sorting by
            // Designation give different sequences.
            Bahrain = new Country
            {
                Id = new Guid("abd612df-6d0c-425a-9627-5696de4f8a4a"),
                Order = 220,
                Code = "220",
                Designation = "Bahrain",
                Code2 = "BH",
                Code3 = "BHR",
                Capital = "Manama",
                TLD = ".bh",
                Currency = "Dinar",
                CurrencyCode = "BHD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern ^(BE)?0[0-9]{9}$ wants a literal 0 followed by nine digits, ten
            // digits in all, after an optional "BE". "BE0123456789" passes and "BE1234567890"
            // fails because its first digit is not 0.
            Belgium = new Country
            {
                Id = new Guid("b98d59fe-c7aa-430a-9c93-b7a5bdb3070d"),
                Order = 230,
                Code = "230",
                Designation = "Belgium",
                Code2 = "BE",
                Code3 = "BEL",
                Capital = "Brussels",
                TLD = ".be",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(BE)?0[0-9]{9}$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Inside [\w() -] the hyphen sits last, so it is a literal character rather than a
            // range. "12-34" therefore passes.
            Belize = new Country
            {
                Id = new Guid("3a3de6f4-5210-4510-ae3c-3fd5d8e3accd"),
                Order = 240,
                Code = "240",
                Designation = "Belize",
                Code2 = "BZ",
                Code3 = "BLZ",
                Capital = "Belmopan",
                TLD = ".bz",
                Currency = "Dollar",
                CurrencyCode = "BZD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // XOF is shared with Burkina Faso, Costa do Marfim, Guinea Bissau, Mali, Niger,
            // Senegal and Togo, all of which also keep the permissive patterns.
            Benin = new Country
            {
                Id = new Guid("9356d69b-42b5-4873-b650-1326e18a5116"),
                Order = 250,
                Code = "250",
                Designation = "Benin",
                Code2 = "BJ",
                Code3 = "BEN",
                Capital = "Porto-Novo",
                TLD = ".bj",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Under the permissive patterns a letter-space-digit form such as "HM 12" passes for
            // the postal code.
            Bermuda = new Country
            {
                Id = new Guid("f215875e-d4c7-45d8-b276-bf72c4b4084f"),
                Order = 260,
                Code = "260",
                Designation = "Bermuda",
                Code2 = "BM",
                Code3 = "BMU",
                Capital = "Hamilton",
                TLD = ".bm",
                Currency = "Dollar",
                CurrencyCode = "BMD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Ruble" is also Russia's Currency text; the codes differ (BYR here, RUB there).
            Belarus = new Country
            {
                Id = new Guid("71866c59-f265-455b-a6bf-bdb682fb091a"),
                Order = 270,
                Code = "270",
                Designation = "Belarus",
                Code2 = "BY",
                Code3 = "BLR",
                Capital = "Minsk",
                TLD = ".by",
                Currency = "Ruble",
                CurrencyCode = "BYR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation "Burma" pairs with Code2 "MM" and Code3 "MMR". Member name, Designation
            // and codes are independent literals.
            Burma = new Country
            {
                Id = new Guid("ed57edb0-03d1-4ab7-b976-82c768beca37"),
                Order = 280,
                Code = "280",
                Designation = "Burma",
                Code2 = "MM",
                Code3 = "MMR",
                Capital = "Naypyidaw",
                TLD = ".mm",
                Currency = "Kyat",
                CurrencyCode = "MMK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital again holds several cities with roles in one string, so it is not usable as
            // a single city name.
            Bolivia = new Country
            {
                Id = new Guid("33f1a9ce-9919-4ab8-82ee-e5fd872d406c"),
                Order = 290,
                Code = "290",
                Designation = "Bolivia",
                Code2 = "BO",
                Code3 = "BOL",
                Capital = "La Paz (administrative/legislative) and Sucre (judical)",
                TLD = ".bo",
                Currency = "Boliviano",
                CurrencyCode = "BOB",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The member name uses underscores where Designation uses spaces. Designation is its
            // own literal and is not produced from the name.
            Bosnia_and_Herzegovina = new Country
            {
                Id = new Guid("a7b5615c-d82d-4da1-a775-27b82e2f6eb6"),
                Order = 300,
                Code = "300",
                Designation = "Bosnia and Herzegovina",
                Code2 = "BA",
                Code3 = "BIH",
                Capital = "Sarajevo",
                TLD = ".ba",
                Currency = "Marka",
                CurrencyCode = "BAM",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // A dot is outside the permissive class, so "12.3" fails both checks even though it
            // contains only digits and a separator.
            Botswana = new Country
            {
                Id = new Guid("57031d29-c958-4b6a-a2c4-c34c09971a9a"),
                Order = 310,
                Code = "310",
                Designation = "Botswana",
                Code2 = "BW",
                Code3 = "BWA",
                Capital = "Gaborone",
                TLD = ".bw",
                Currency = "Pula",
                CurrencyCode = "BWP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern has two anchored alternatives. The first is 3+3+3+2 digits with
            // optional dots and hyphen: "123.456.789-09" and "12345678909" pass, and since each
            // separator is optional on its own, "123456.789-09" passes as well. The second is
            // 2+3+3+4+2 digits with optional dots, slash and hyphen: "12.345.678/0001-95" and
            // "12345678000195" pass. The postal pattern ^\d{5}-?\d{3}$ accepts "01310-100" and
            // "01310100".
            Brazil = new Country
            {
                Id = new Guid("425c47ae-ad2f-4f11-865d-b564afc0949a"),
                Order = 320,
                Code = "320",
                Designation = "Brazil",
                Code2 = "BR",
                Code3 = "BRA",
                Capital = "Brasilia",
                TLD = ".br",
                Currency = "Real",
                CurrencyCode = "BRL",
                FiscalNumberRegex = @"^\d{3}\.?\d{3}\.?\d{3}-?\d{2}$|^\d{2}\.?\d{3}\.?\d{3}\/?\d{4}-?\d{2}$",
                ZipCodeRegex = @"^\d{5}-?\d{3}$"
            };

            // Letters and digits mixed, as in "BS8711", pass the permissive postal check because
            // \w covers both.
            Brunei = new Country
            {
                Id = new Guid("8eb796cc-45e6-459b-8ddf-7f6c9c7341ad"),
                Order = 330,
                Code = "330",
                Designation = "Brunei",
                Code2 = "BN",
                Code3 = "BRN",
                Capital = "Bandar Seri Begawan",
                TLD = ".bn",
                Currency = "Dollar",
                CurrencyCode = "BND",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(BG)?[0-9]{9,10}$ allows nine or ten digits after an optional "BG". "BG123456789"
            // and "BG1234567890" pass, while "BG12345678" (eight digits) fails.
            Bulgaria = new Country
            {
                Id = new Guid("71da6ae2-7db6-4839-ae89-7fc21d3962ff"),
                Order = 340,
                Code = "340",
                Designation = "Bulgaria",
                Code2 = "BG",
                Code3 = "BGR",
                Capital = "Sofia",
                TLD = ".bg",
                Currency = "Lev",
                CurrencyCode = "BGN",
                FiscalNumberRegex = @"^(BG)?[0-9]{9,10}$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another XOF entry. Changing the regex strings here has no effect on the other XOF
            // countries.
            Burkina_Faso = new Country
            {
                Id = new Guid("e6bacaa4-48d5-44e8-9607-e8d406bb3ed3"),
                Order = 350,
                Code = "350",
                Designation = "Burkina Faso",
                Code2 = "BF",
                Code3 = "BFA",
                Capital = "Ouagadougou",
                TLD = ".bf",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Franc" is the Currency text for many entries with different codes; BIF identifies
            // this one.
            Burundi = new Country
            {
                Id = new Guid("ebb82e34-29b3-4a32-a45f-177aef14b927"),
                Order = 360,
                Code = "360",
                Designation = "Burundi",
                Code2 = "BI",
                Code3 = "BDI",
                Capital = "Bujumbura",
                TLD = ".bi",
                Currency = "Franc",
                CurrencyCode = "BIF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code3 and CurrencyCode hold the same text, "BTN", so a search across both fields for
            // that value finds this entry in each.
            Bhutan = new Country
            {
                Id = new Guid("5857678c-ee49-4731-bace-6bc20ff0a178"),
                Order = 370,
                Code = "370",
                Designation = "Bhutan",
                Code2 = "BT",
                Code3 = "BTN",
                Capital = "Thimphu",
                TLD = ".bt",
                Currency = "Ngultrum",
                CurrencyCode = "BTN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Escudo with code CVE. Both checks accept any non-empty mix of word characters,
            // spaces, parentheses and hyphens.
            Cape_Verde = new Country
            {
                Id = new Guid("b1abed20-f3e5-4a05-9e52-6854be36f438"),
                Order = 380,
                Code = "380",
                Designation = "Cape Verde",
                Code2 = "CV",
                Code3 = "CPV",
                Capital = "Praia",
                TLD = ".cv",
                Currency = "Escudo",
                CurrencyCode = "CVE",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // XAF is shared with Chad, Congo-Brazzaville, Gabon, Equatorial Guinea and Central
            // African Republic.
            Cameroon = new Country
            {
                Id = new Guid("60cb18d6-c430-4f14-afaa-894f5db38f03"),
                Order = 390,
                Code = "390",
                Designation = "Cameroon",
                Code2 = "CM",
                Code3 = "CMR",
                Capital = "Yaounde",
                TLD = ".cm",
                Currency = "Franc",
                CurrencyCode = "XAF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code2 "KH" and Code3 "KHM" do not begin with the first letter of Designation, so no
            // code may derive them from the name.
            Cambodia = new Country
            {
                Id = new Guid("6ed069d6-76a7-45bf-9d3e-3d2a19debba0"),
                Order = 400,
                Code = "400",
                Designation = "Cambodia",
                Code2 = "KH",
                Code3 = "KHM",
                Capital = "Phnom Penh",
                TLD = ".kh",
                Currency = "Riels",
                CurrencyCode = "KHR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // A spaced alphanumeric postal code such as "K1A 0B1" passes the permissive pattern
            // because letters, digits and the space all fall in the class.
            Canada = new Country
            {
                Id = new Guid("f1ff75fc-4388-4955-a7aa-bf12b5349848"),
                Order = 410,
                Code = "410",
                Designation = "Canada",
                Code2 = "CA",
                Code3 = "CAN",
                Capital = "Ottawa",
                TLD = ".ca",
                Currency = "Dollar",
                CurrencyCode = "CAD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Order 420 sits between Canada and Kazakhstan, which confirms that Order tracks this
            // list's sequence rather than the alphabet.
            Qatar = new Country
            {
                Id = new Guid("1b84b622-d8c6-4805-bbb0-c4bd85dd51dc"),
                Order = 420,
                Code = "420",
                Designation = "Qatar",
                Code2 = "QA",
                Code3 = "QAT",
                Capital = "Doha",
                TLD = ".qa",
                Currency = "Rial",
                CurrencyCode = "QAR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Tenge with code KZT. Both checks use the permissive pattern, so any dash-separated
            // alphanumeric value passes.
            Kazakhstan = new Country
            {
                Id = new Guid("be4d3781-dfa0-40fb-ab06-1debf5bf0edd"),
                Order = 430,
                Code = "430",
                Designation = "Kazakhstan",
                Code2 = "KZ",
                Code3 = "KAZ",
                Capital = "Astana",
                TLD = ".kz",
                Currency = "Tenge",
                CurrencyCode = "KZT",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another XAF entry with the permissive patterns. Order 440 follows Kazakhstan.
            Chad = new Country
            {
                Id = new Guid("44594a1c-cc05-40a0-ab2e-800756f1ffa3"),
                Order = 440,
                Code = "440",
                Designation = "Chad",
                Code2 = "TD",
                Code3 = "TCD",
                Capital = "N┬┤Djamena",
                TLD = ".td",
                Currency = "Franc",
                CurrencyCode = "XAF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital names two cities with their roles in one string, as several other entries
            // do.
            Chile = new Country
            {
                Id = new Guid("9b4ad9d9-dc2c-4787-96c8-60f05003bb5f"),
                Order = 450,
                Code = "450",
                Designation = "Chile",
                Code2 = "CL",
                Code3 = "CHL",
                Capital = "Santiago (administrative/judical) and Valparaiso (legislative)",
                TLD = ".cl",
                Currency = "Peso",
                CurrencyCode = "CLP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Currency is two words, "Yuan Renminbi", while CurrencyCode is "CNY". Currency is
            // display text of free length.
            China = new Country
            {
                Id = new Guid("c7bb9654-2a93-4906-b419-35b1a9be2617"),
                Order = 460,
                Code = "460",
                Designation = "China",
                Code2 = "CN",
                Code3 = "CHN",
                Capital = "Beijing",
                TLD = ".cn",
                Currency = "Yuan Renminbi",
                CurrencyCode = "CNY",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(CY)?[0-9]{8}L$ needs eight digits followed by a literal upper-case L.
            // "CY12345678L" and "12345678L" pass; "12345678X" and "12345678l" fail.
            Cyprus = new Country
            {
                Id = new Guid("aa5ba360-50dc-4176-9445-a333fd345e07"),
                Order = 470,
                Code = "470",
                Designation = "Cyprus",
                Code2 = "CY",
                Code3 = "CYP",
                Capital = "Nicosia",
                TLD = ".cy",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(CY)?[0-9]{8}L$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another "Peso" entry; COP is the distinguishing code.
            Colombia = new Country
            {
                Id = new Guid("86043634-35c1-4d6f-b026-8edc5b361a4e"),
                Order = 480,
                Code = "480",
                Designation = "Colombia",
                Code2 = "CO",
                Code3 = "COL",
                Capital = "Bogota",
                TLD = ".co",
                Currency = "Peso",
                CurrencyCode = "COP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code3 "COM" is a plain three-letter literal like the others; CurrencyCode is KMF.
            Comoros = new Country
            {
                Id = new Guid("3e319bb5-d55f-4458-a9a8-1407254af9ac"),
                Order = 490,
                Code = "490",
                Designation = "Comoros",
                Code2 = "KM",
                Code3 = "COM",
                Capital = "Moroni",
                TLD = ".km",
                Currency = "Franc",
                CurrencyCode = "KMF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation uses a hyphen, "Congo-Brazzaville", while the member name uses an
            // underscore. Text comparisons against Designation must use the hyphenated form.
            Congo_Brazzaville = new Country
            {
                Id = new Guid("456a1913-e53d-43db-b48b-33588f5a85f6"),
                Order = 500,
                Code = "500",
                Designation = "Congo-Brazzaville",
                Code2 = "CG",
                Code3 = "COG",
                Capital = "Brazzaville",
                TLD = ".cg",
                Currency = "Franc",
                CurrencyCode = "XAF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The hyphenated Designation again differs from the underscored member name. CDF
            // separates it from the XAF entries.
            Congo_Kinshasa = new Country
            {
                Id = new Guid("6c6b077b-1d72-4a29-9367-ae502b828136"),
                Order = 510,
                Code = "510",
                Designation = "Congo-Kinshasa",
                Code2 = "CD",
                Code3 = "COD",
                Capital = "Kinshasa",
                TLD = ".cd",
                Currency = "Franc",
                CurrencyCode = "CDF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Won with code KRW. The permissive patterns give no country-specific shape.
            South_Korea = new Country
            {
                Id = new Guid("23749287-188a-4ac3-8dc3-145ee2f50297"),
                Order = 520,
                Code = "520",
                Designation = "South Korea",
                Code2 = "KR",
                Code3 = "KOR",
                Capital = "Seoul",
                TLD = ".kr",
                Currency = "Won",
                CurrencyCode = "KRW",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation is stored exactly as written, "Costa do Marfim", with Code2 "CI" and
            // code XOF.
            Costa_do_Marfim = new Country
            {
                Id = new Guid("931b8fc4-411b-4e3b-a5ce-9e17643b9f50"),
                Order = 530,
                Code = "530",
                Designation = "Costa do Marfim",
                Code2 = "CI",
                Code3 = "CIV",
                Capital = "Yamoussoukro",
                TLD = ".ci",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Colon with code CRC. Both patterns are permissive.
            Costa_Rica = new Country
            {
                Id = new Guid("e700d196-08fc-4c2c-b73e-03d8dcdaabf9"),
                Order = 540,
                Code = "540",
                Designation = "Costa Rica",
                Code2 = "CR",
                Code3 = "CRI",
                Capital = "San Jose",
                TLD = ".cr",
                Currency = "Colon",
                CurrencyCode = "CRC",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Kuna with code HRK, plus the permissive patterns.
            Croatia = new Country
            {
                Id = new Guid("657fe488-3408-4dda-be22-2fa9bd83d6cb"),
                Order = 550,
                Code = "550",
                Designation = "Croatia",
                Code2 = "HR",
                Code3 = "HRV",
                Capital = "Zagreb",
                TLD = ".hr",
                Currency = "Kuna",
                CurrencyCode = "HRK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another "Peso" entry, told apart by CUP.
            Cuba = new Country
            {
                Id = new Guid("66ccfa60-0d22-4eea-bb0f-7fc2a1084c4a"),
                Order = 560,
                Code = "560",
                Designation = "Cuba",
                Code2 = "CU",
                Code3 = "CUB",
                Capital = "Havana",
                TLD = ".cu",
                Currency = "Peso",
                CurrencyCode = "CUP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(DK)?[0-9]{8}$ requires exactly eight digits, so "DK12345678" passes and
            // "DK123456789" fails. DKK is shared with Faroe Islands and Greenland, which keep the
            // permissive fiscal pattern, so the currency does not carry this rule with it.
            Denmark = new Country
            {
                Id = new Guid("edbcc5d2-8d1e-4fe6-b71f-ff174dffa6e1"),
                Order = 570,
                Code = "570",
                Designation = "Denmark",
                Code2 = "DK",
                Code3 = "DNK",
                Capital = "Copenhagen",
                TLD = ".dk",
                Currency = "Krone",
                CurrencyCode = "DKK",
                FiscalNumberRegex = @"^(DK)?[0-9]{8}$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code3 "DMA" here and "DOM" for Dominican Republic keep the two similarly named
            // entries apart. XCD again.
            Dominica = new Country
            {
                Id = new Guid("fc4f8bad-4500-4ccc-b3da-9594d4bd79db"),
                Order = 580,
                Code = "580",
                Designation = "Dominica",
                Code2 = "DM",
                Code3 = "DMA",
                Capital = "Roseau",
                TLD = ".dm",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Pound" is also the Currency text for Gibraltar, Falkland Islands, Lebanon, Syria,
            // Sudan and United Kingdom. EGP is this entry's code.
            Egypt = new Country
            {
                Id = new Guid("6a9faa0a-a09c-4168-afa4-9d6cbe2e0e29"),
                Order = 590,
                Code = "590",
                Designation = "Egypt",
                Code2 = "EG",
                Code3 = "EGY",
                Capital = "Cairo",
                TLD = ".eg",
                Currency = "Pound",
                CurrencyCode = "EGP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dirham" is also Morocco's Currency text; AED and MAD distinguish them.
            United_Arab_Emirates = new Country
            {
                Id = new Guid("19d1beb8-c994-40dd-b40b-7e5d5602e87c"),
                Order = 600,
                Code = "600",
                Designation = "United Arab Emirates",
                Code2 = "AE",
                Code3 = "ARE",
                Capital = "Abu Dhabi",
                TLD = ".ae",
                Currency = "Dirham",
                CurrencyCode = "AED",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // USD with Currency text "Dollar". Several other entries share USD with differing
            // text.
            Ecuador = new Country
            {
                Id = new Guid("22c7590d-4806-420a-82ba-57f762d34eb0"),
                Order = 610,
                Code = "610",
                Designation = "Ecuador",
                Code2 = "EC",
                Code3 = "ECU",
                Capital = "Quito",
                TLD = ".ec",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Nakfa with code ERN. Both patterns are permissive.
            Eritrea = new Country
            {
                Id = new Guid("55e30a35-0a82-4c59-81cf-774ca81b3f2f"),
                Order = 620,
                Code = "620",
                Designation = "Eritrea",
                Code2 = "ER",
                Code3 = "ERI",
                Capital = "Asmara",
                TLD = ".er",
                Currency = "Nakfa",
                CurrencyCode = "ERN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(SK)?[0-9]{10}$ takes exactly ten digits. The postal pattern ^\d{4}\s\d{3}?$ needs
            // four digits, one whitespace character and three digits; the lazy ? still requires
            // all three. "1234 567" passes, and "1234567" fails because the whitespace is missing.
            Slovakia = new Country
            {
                Id = new Guid("5e4b3c25-6489-4472-b128-9fd3283571dd"),
                Order = 630,
                Code = "630",
                Designation = "Slovakia",
                Code2 = "SK",
                Code3 = "SVK",
                Capital = "Bratislava",
                TLD = ".sk",
                Currency = "Koruna",
                CurrencyCode = "SKK",
                FiscalNumberRegex = @"^(SK)?[0-9]{10}$",
                ZipCodeRegex = @"^\d{4}\s\d{3}?$"
            };

            // ^(SI)?[0-9]{8}$ takes eight digits, e.g. "SI12345678". The postal pattern is a
            // top-level alternation between four bare digits, "1000", and two capitals, a hyphen
            // and four digits, "SI-1000". Both of those inputs pass.
            Slovenia = new Country
            {
                Id = new Guid("3baa76e8-af46-44de-8437-739cbcf39600"),
                Order = 640,
                Code = "640",
                Designation = "Slovenia",
                Code2 = "SI",
                Code3 = "SVN",
                Capital = "Ljubljana",
                TLD = ".si",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(SI)?[0-9]{8}$",
                ZipCodeRegex = @"^(\d{4}?$)|([A-Z]{2}-\d{4}?)$"
            };

            // ^(ES)?\d{8}[A-Za-z]$ wants eight digits and one final letter of either case, so
            // "12345678Z" and "ES12345678z" pass. The prefix itself must be upper case. The postal
            // pattern ^\d{5}?$ needs exactly five digits, e.g. "28013".
            Spain = new Country
            {
                Id = new Guid("1ed82771-b814-44e7-832e-2cb8e2683563"),
                Order = 650,
                Code = "650",
                Designation = "Spain",
                Code2 = "ES",
                Code3 = "ESP",
                Capital = "Madrid",
                TLD = ".es",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(ES)?\d{8}[A-Za-z]$",
                ZipCodeRegex = @"^\d{5}?$"
            };

            // The fiscal pattern takes 3-2-4 digits with optional hyphens, so "123-45-6789" and
            // "123456789" pass. The postal pattern ^\d{5}(-\d{4})?$ accepts "12345" and
            // "12345-6789", but "123456789" fails because the extension needs its hyphen. TLD
            // ".us" also appears for United States Minor Outlying Islands.
            United_States = new Country
            {
                Id = new Guid("bb5dfffe-5bcc-4a8c-8c3c-f693413c24e4"),
                Order = 660,
                Code = "660",
                Designation = "United States",
                Code2 = "US",
                Code3 = "USA",
                Capital = "Washington",
                TLD = ".us",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^\d{3}-?\d{2}-?\d{4}$",
                ZipCodeRegex = @"^\d{5}(-\d{4})?$"
            };

            // ^(EE)?[0-9]{9}$ takes nine digits, e.g. "EE123456789". The postal pattern ^\d{5}$
            // has no lazy marker and needs exactly five digits, e.g. "10111".
            Estonia = new Country
            {
                Id = new Guid("bb7322f3-0cec-422a-806c-7c64c930aa58"),
                Order = 670,
                Code = "670",
                Designation = "Estonia",
                Code2 = "EE",
                Code3 = "EST",
                Capital = "Tallinn",
                TLD = ".ee",
                Currency = "Kroon",
                CurrencyCode = "EEK",
                FiscalNumberRegex = @"^(EE)?[0-9]{9}$",
                ZipCodeRegex = @"^\d{5}$"
            };

            // Birr with code ETB. Both patterns are permissive.
            Ethiopia = new Country
            {
                Id = new Guid("3d3ff3ee-da44-4486-afc8-00c969c39a78"),
                Order = 680,
                Code = "680",
                Designation = "Ethiopia",
                Code2 = "ET",
                Code3 = "ETH",
                Capital = "Addis Ababa",
                TLD = ".et",
                Currency = "Birr",
                CurrencyCode = "ETB",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses DKK like Denmark but keeps the permissive fiscal pattern, so Danish-style
            // eight-digit validation does not apply here.
            Faroe_Islands = new Country
            {
                Id = new Guid("0098edbd-8902-4969-956e-99bd41e46b62"),
                Order = 690,
                Code = "690",
                Designation = "Faroe Islands",
                Code2 = "FO",
                Code3 = "FRO",
                Capital = "Torshavn",
                TLD = ".fo",
                Currency = "Krone",
                CurrencyCode = "DKK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code FJD. Permissive checks only.
            Fiji = new Country
            {
                Id = new Guid("84d0d457-52b4-4f56-ae7c-42ee48b4c8cc"),
                Order = 700,
                Code = "700",
                Designation = "Fiji",
                Code2 = "FJ",
                Code3 = "FJI",
                Capital = "Suva",
                TLD = ".fj",
                Currency = "Dollar",
                CurrencyCode = "FJD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // A "Peso" entry with code PHP. Order 710 places it between Fiji and Finland.
            Philippines = new Country
            {
                Id = new Guid("150f5637-e321-4915-b731-034e0324aefd"),
                Order = 710,
                Code = "710",
                Designation = "Philippines",
                Code2 = "PH",
                Code3 = "PHL",
                Capital = "Manila",
                TLD = ".ph",
                Currency = "Peso",
                CurrencyCode = "PHP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(FI)?[0-9]{8}$ takes eight digits, e.g. "FI12345678". The postal pattern needs
            // exactly five digits, e.g. "00100", with leading zeros kept since the input is text.
            Finland = new Country
            {
                Id = new Guid("aad65329-1ae6-4b1a-919e-1b8a91623a47"),
                Order = 720,
                Code = "720",
                Designation = "Finland",
                Code2 = "FI",
                Code3 = "FIN",
                Capital = "Helsinki",
                TLD = ".fi",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(FI)?[0-9]{8}$",
                ZipCodeRegex = @"^\d{5}$"
            };

            // ^(FR)?[0-9A-Z]{2}[0-9]{9}$ wants two capitals or digits and then nine digits, with
            // "FR" optional. "FR12345678901" passes through the prefix path. "FR123456789" also
            // passes: after the prefix path fails for lack of digits, the engine backtracks and
            // lets "FR" fill the two-character slot. The postal pattern needs five digits, e.g.
            // "75001".
            France = new Country
            {
                Id = new Guid("146da2e5-3659-47fb-ab78-7b74bc23ac07"),
                Order = 730,
                Code = "730",
                Designation = "France",
                Code2 = "FR",
                Code3 = "FRA",
                Capital = "Paris",
                TLD = ".fr",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(FR)?[0-9A-Z]{2}[0-9]{9}$",
                ZipCodeRegex = @"^\d{5}$"
            };

            // Another XAF entry with the permissive patterns.
            Gabon = new Country
            {
                Id = new Guid("c70292da-4675-4125-8f1c-9993498e546a"),
                Order = 740,
                Code = "740",
                Designation = "Gabon",
                Code2 = "GA",
                Code3 = "GAB",
                Capital = "Libreville",
                TLD = ".ga",
                Currency = "Franc",
                CurrencyCode = "XAF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dalasi with code GMD. Permissive checks only.
            Gambia = new Country
            {
                Id = new Guid("a639d4a6-a91f-443f-ad62-63c6f35eca5a"),
                Order = 750,
                Code = "750",
                Designation = "Gambia",
                Code2 = "GM",
                Code3 = "GMB",
                Capital = "Banjul",
                TLD = ".gm",
                Currency = "Dalasi",
                CurrencyCode = "GMD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Cedi with code GHS. Permissive checks only.
            Ghana = new Country
            {
                Id = new Guid("e26c8cb0-6abb-4a07-b758-0f4409e673e9"),
                Order = 760,
                Code = "760",
                Designation = "Ghana",
                Code2 = "GH",
                Code3 = "GHA",
                Capital = "Accra",
                TLD = ".gh",
                Currency = "Cedi",
                CurrencyCode = "GHS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Lari with code GEL. Both patterns are permissive.
            Georgia = new Country
            {
                Id = new Guid("a264e56a-a832-48db-8f6b-3cae335917d7"),
                Order = 770,
                Code = "770",
                Designation = "Georgia",
                Code2 = "GE",
                Code3 = "GEO",
                Capital = "Tbilisi",
                TLD = ".ge",
                Currency = "Lari",
                CurrencyCode = "GEL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // GBP is shared with United Kingdom and British Indian Ocean Territory, while the
            // Currency text here is "Pound Sterling" and the United Kingdom entry has "Pound".
            South_Georgia_and_the_South_Sandwich_Islands = new Country
            {
                Id = new Guid("4dfc08ef-efc9-4e6b-9b3c-d441ab56373f"),
                Order = 780,
                Code = "780",
                Designation = "South Georgia and the South Sandwich Islands",
                Code2 = "GS",
                Code3 = "SGS",
                Capital = "Grytviken",
                TLD = ".gs",
                Currency = "Pound Sterling",
                CurrencyCode = "GBP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital and Designation hold the same text, "Gibraltar". Nothing here requires the
            // two to differ.
            Gibraltar = new Country
            {
                Id = new Guid("4addc87c-88fb-4059-8dac-84ee383d2348"),
                Order = 790,
                Code = "790",
                Designation = "Gibraltar",
                Code2 = "GI",
                Code3 = "GIB",
                Capital = "Gibraltar",
                TLD = ".gi",
                Currency = "Pound",
                CurrencyCode = "GIP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation is stored as "Grenade", with Code2 "GD" and code XCD.
            Grenade = new Country
            {
                Id = new Guid("1f96fc9c-2176-4604-8d39-0529b401b220"),
                Order = 800,
                Code = "800",
                Designation = "Grenade",
                Code2 = "GD",
                Code3 = "GRD",
                Capital = "Saint George┬┤s",
                TLD = ".gd",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses EUR yet keeps the permissive patterns, unlike the euro entries that carry their
            // own fiscal patterns.
            Greece = new Country
            {
                Id = new Guid("39bf0040-601b-493c-939e-e5c2a7d40321"),
                Order = 810,
                Code = "810",
                Designation = "Greece",
                Code2 = "GR",
                Code3 = "GRC",
                Capital = "Athens",
                TLD = ".gr",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital includes a parenthesised alternative name. DKK again, with the permissive
            // patterns.
            Greenland = new Country
            {
                Id = new Guid("06b8d359-8905-4023-a3d4-e5b8f574d81a"),
                Order = 820,
                Code = "820",
                Designation = "Greenland",
                Code2 = "GL",
                Code3 = "GRL",
                Capital = "Nuuk (Godthab)",
                TLD = ".gl",
                Currency = "Krone",
                CurrencyCode = "DKK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses EUR, but the permissive postal pattern applies here rather than France's
            // five-digit rule, because each entry holds its own literal.
            Guadeloupe = new Country
            {
                Id = new Guid("b93a6630-0ec4-4f0c-b42f-f1486f418f3f"),
                Order = 830,
                Code = "830",
                Designation = "Guadeloupe",
                Code2 = "GP",
                Code3 = "GLP",
                Capital = "Basse-Terre",
                TLD = ".gp",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation is stored as "Guame", with Code2 "GU" and code USD.
            Guame = new Country
            {
                Id = new Guid("bd52f9f1-a485-4f7e-9a9d-f86a403fc5f3"),
                Order = 840,
                Code = "840",
                Designation = "Guame",
                Code2 = "GU",
                Code3 = "GUM",
                Capital = "Hagatna",
                TLD = ".gu",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Guatemala".
            Guatemala = new Country
            {
                Id = new Guid("3dd94b9e-dde1-4736-ab44-ac8c811dade4"),
                Order = 850,
                Code = "850",
                Designation = "Guatemala",
                Code2 = "GT",
                Code3 = "GTM",
                Capital = "Guatemala",
                TLD = ".gt",
                Currency = "Quetzal",
                CurrencyCode = "GTQ",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Guiana" (GY, GYD) and French_Guiana (GF, EUR) have similar Designations. Their
            // codes are what separate them.
            Guiana = new Country
            {
                Id = new Guid("e3158705-65ce-4482-ab8b-d5006853c919"),
                Order = 860,
                Code = "860",
                Designation = "Guiana",
                Code2 = "GY",
                Code3 = "GUY",
                Capital = "Georgetown",
                TLD = ".gy",
                Currency = "Dollar",
                CurrencyCode = "GYD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // French Guiana uses EUR and the permissive patterns.
            French_Guiana = new Country
            {
                Id = new Guid("34060152-b974-4a44-ae8d-21d461eb4f88"),
                Order = 870,
                Code = "870",
                Designation = "French Guiana",
                Code2 = "GF",
                Code3 = "GUF",
                Capital = "Cayenne",
                TLD = ".gf",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Franc with code GNF. Permissive checks only.
            Guinea = new Country
            {
                Id = new Guid("dc81b1a5-e93f-4d22-bcaf-4109e1c18f3e"),
                Order = 880,
                Code = "880",
                Designation = "Guinea",
                Code2 = "GN",
                Code3 = "GIN",
                Capital = "Conakry",
                TLD = ".gn",
                Currency = "Franc",
                CurrencyCode = "GNF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another XAF entry. The member name has underscores and Designation has spaces.
            Equatorial_Guinea = new Country
            {
                Id = new Guid("91eb0c51-876c-4fce-ae32-fc66cd033612"),
                Order = 890,
                Code = "890",
                Designation = "Equatorial Guinea",
                Code2 = "GQ",
                Code3 = "GNQ",
                Capital = "Malabo",
                TLD = ".gq",
                Currency = "Franc",
                CurrencyCode = "XAF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation "Guinea Bissau" uses a space where the member name has an underscore.
            // XOF again.
            Guinea_Bissau = new Country
            {
                Id = new Guid("9aeff3a7-89eb-4305-8f54-ba308ce820ae"),
                Order = 900,
                Code = "900",
                Designation = "Guinea Bissau",
                Code2 = "GW",
                Code3 = "GNB",
                Capital = "Bissau",
                TLD = ".gw",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Gourde with code HTG. Permissive checks only.
            Haiti = new Country
            {
                Id = new Guid("974e1d3b-657c-4d9a-9158-1f58d23c6057"),
                Order = 910,
                Code = "910",
                Designation = "Haiti",
                Code2 = "HT",
                Code3 = "HTI",
                Capital = "Port-au-Prince",
                TLD = ".ht",
                Currency = "Gourde",
                CurrencyCode = "HTG",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Lempira with code HNL. Permissive checks only.
            Honduras = new Country
            {
                Id = new Guid("565e8313-9ca1-4259-a1a3-c1fdf3a0706b"),
                Order = 920,
                Code = "920",
                Designation = "Honduras",
                Code2 = "HN",
                Code3 = "HND",
                Capital = "Tegucigalpa",
                TLD = ".hn",
                Currency = "Lempira",
                CurrencyCode = "HNL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital "Central" and Currency "Hong Kong Dollar" are display text. The code is HKD.
            Hong_Kong = new Country
            {
                Id = new Guid("608decf7-71ee-4851-9c03-b9df0e9a568e"),
                Order = 930,
                Code = "930",
                Designation = "Hong Kong",
                Code2 = "HK",
                Code3 = "HKG",
                Capital = "Central",
                TLD = ".hk",
                Currency = "Hong Kong Dollar",
                CurrencyCode = "HKD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(HU)?[0-9]{8}$ takes eight digits, e.g. "HU12345678". The postal code stays
            // permissive.
            Hungary = new Country
            {
                Id = new Guid("6b044564-56da-4193-937c-bf8acaf3056a"),
                Order = 940,
                Code = "940",
                Designation = "Hungary",
                Code2 = "HU",
                Code3 = "HUN",
                Capital = "Budapest",
                TLD = ".hu",
                Currency = "Forint",
                CurrencyCode = "HUF",
                FiscalNumberRegex = @"^(HU)?[0-9]{8}$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Order 950 puts Yemen between Hungary and Norfolk Island, following the list's
            // sequence.
            Yemen = new Country
            {
                Id = new Guid("0a9dcebb-4d3f-4059-8a99-6f920c8ef8b1"),
                Order = 950,
                Code = "950",
                Designation = "Yemen",
                Code2 = "YE",
                Code3 = "YEM",
                Capital = "Sanaa",
                TLD = ".ye",
                Currency = "Rial",
                CurrencyCode = "YER",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital "Kingston" also appears for Jamaica, so Capital is not a unique key. AUD
            // again.
            Norfolk_Island = new Country
            {
                Id = new Guid("8cda8366-7912-42c7-9f06-583568b628f5"),
                Order = 960,
                Code = "960",
                Designation = "Norfolk Island",
                Code2 = "NF",
                Code3 = "NFK",
                Capital = "Kingston",
                TLD = ".nf",
                Currency = "Dollar",
                CurrencyCode = "AUD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code KYD. Permissive checks only.
            Cayman_Islands = new Country
            {
                Id = new Guid("3c2fd506-124b-4090-bfe5-83280e719508"),
                Order = 970,
                Code = "970",
                Designation = "Cayman Islands",
                Code2 = "KY",
                Code3 = "CYM",
                Capital = "George Town",
                TLD = ".ky",
                Currency = "Dollar",
                CurrencyCode = "KYD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // NZD is shared with Niue, New Zealand and Tokelau.
            Cook_Islands = new Country
            {
                Id = new Guid("987cbca0-00e0-4d22-a509-179a6a0cb16b"),
                Order = 980,
                Code = "980",
                Designation = "Cook Islands",
                Code2 = "CK",
                Code3 = "COK",
                Capital = "Avarua",
                TLD = ".ck",
                Currency = "Dollar",
                CurrencyCode = "NZD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Pound" with code FKP. Permissive checks only.
            Falkland_Islands = new Country
            {
                Id = new Guid("2a038036-a19f-43b6-b4e7-94e7bf5bc405"),
                Order = 990,
                Code = "990",
                Designation = "Falkland Islands",
                Code2 = "FK",
                Code3 = "FLK",
                Capital = "Stanley",
                TLD = ".fk",
                Currency = "Pound",
                CurrencyCode = "FKP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // TLD ".us" matches the United States entry, so TLD alone does not identify a country.
            // CurrencyCode USD, with Currency text "US Dollar".
            United_States_Minor_Outlying_Islands = new Country
            {
                Id = new Guid("7109e368-7894-4081-a1de-842f0433c695"),
                Order = 1000,
                Code = "1000",
                Designation = "United States Minor Outlying Islands",
                Code2 = "UM",
                Code3 = "UMI",
                Capital = "Washington, D.C (administrative center)",
                TLD = ".us",
                Currency = "US Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code SBD. Permissive checks only.
            Solomon_Islands = new Country
            {
                Id = new Guid("37f8bb01-a38d-448a-b68d-72201017e49e"),
                Order = 1010,
                Code = "1010",
                Designation = "Solomon Islands",
                Code2 = "SB",
                Code3 = "SLB",
                Capital = "Honiara",
                TLD = ".sb",
                Currency = "Dollar",
                CurrencyCode = "SBD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // A USD entry with Currency text "Dollar". Designation keeps the abbreviation "US".
            US_Virgin_Islands = new Country
            {
                Id = new Guid("5549af5f-a030-43fc-b708-f4e9358f5108"),
                Order = 1020,
                Code = "1020",
                Designation = "US Virgin Islands",
                Code2 = "VI",
                Code3 = "VIR",
                Capital = "Charlotte Amalie",
                TLD = ".vi",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Also uses USD, the same code as the United States entries.
            British_Virgin_Islands = new Country
            {
                Id = new Guid("2e29982e-8ddc-43da-b41c-bdc6efc04117"),
                Order = 1030,
                Code = "1030",
                Designation = "British Virgin Islands",
                Code2 = "VG",
                Code3 = "VGB",
                Capital = "Road Town",
                TLD = ".vg",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Rupee with code INR; the Currency text is shared with other rupee entries.
            India = new Country
            {
                Id = new Guid("80386640-a12e-4126-8299-88fd0fe127a5"),
                Order = 1040,
                Code = "1040",
                Designation = "India",
                Code2 = "IN",
                Code3 = "IND",
                Capital = "New Delhi",
                TLD = ".in",
                Currency = "Rupee",
                CurrencyCode = "INR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Rupiah with code IDR. Permissive checks only.
            Indonesia = new Country
            {
                Id = new Guid("a5ba1e13-b530-45fa-b9f2-30233f3d182e"),
                Order = 1050,
                Code = "1050",
                Designation = "Indonesia",
                Code2 = "ID",
                Code3 = "IDN",
                Capital = "Jakarta",
                TLD = ".id",
                Currency = "Rupiah",
                CurrencyCode = "IDR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rial" with code IRR.
            Iran = new Country
            {
                Id = new Guid("ba52fe5e-4ab8-47f1-b7ab-9e75109258fb"),
                Order = 1060,
                Code = "1060",
                Designation = "Iran",
                Code2 = "IR",
                Code3 = "IRN",
                Capital = "Tehran",
                TLD = ".ir",
                Currency = "Rial",
                CurrencyCode = "IRR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dinar" with code IQD.
            Iraq = new Country
            {
                Id = new Guid("ed4d2b68-5b35-4e2d-bf55-f48bd6372d6c"),
                Order = 1070,
                Code = "1070",
                Designation = "Iraq",
                Code2 = "IQ",
                Code3 = "IRQ",
                Capital = "Baghdad",
                TLD = ".iq",
                Currency = "Dinar",
                CurrencyCode = "IQD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(IE)?[0-9]S[0-9]{5}L$ needs one digit, a literal S, five digits and a literal L,
            // e.g. "1S23456L" or "IE1S23456L". The postal pattern needs three capitals or digits,
            // whitespace, then four capitals or digits: "D02 X285" passes and "D02X285" fails.
            Ireland = new Country
            {
                Id = new Guid("21468145-7df3-49cd-a50e-5579d1f0221d"),
                Order = 1080,
                Code = "1080",
                Designation = "Ireland",
                Code2 = "IE",
                Code3 = "IRL",
                Capital = "Dublin",
                TLD = ".ie",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(IE)?[0-9]S[0-9]{5}L$",
                ZipCodeRegex = @"^[A-Z0-9]{3}\s[A-Z0-9]{4}?$"
            };

            // Krona with code ISK. Permissive checks only.
            Iceland = new Country
            {
                Id = new Guid("f426f3bb-8ce3-4387-a1a4-8911ada46a5e"),
                Order = 1090,
                Code = "1090",
                Designation = "Iceland",
                Code2 = "IS",
                Code3 = "ISL",
                Capital = "Reykjavik",
                TLD = ".is",
                Currency = "Krona",
                CurrencyCode = "ISK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Shekel with code ILS. Permissive checks only.
            Israel = new Country
            {
                Id = new Guid("87826477-e491-4d76-bd89-dddecd50e4ff"),
                Order = 1100,
                Code = "1100",
                Designation = "Israel",
                Code2 = "IL",
                Code3 = "ISR",
                Capital = "Jerusalem",
                TLD = ".il",
                Currency = "Shekel",
                CurrencyCode = "ILS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(IT)?[0-9]{11}$ takes eleven digits, e.g. "IT12345678901". The postal pattern needs
            // exactly five digits, e.g. "00184".
            Italy = new Country
            {
                Id = new Guid("bc321002-46b1-41db-a667-20cc551795e2"),
                Order = 1110,
                Code = "1110",
                Designation = "Italy",
                Code2 = "IT",
                Code3 = "ITA",
                Capital = "Rome",
                TLD = ".it",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(IT)?[0-9]{11}$",
                ZipCodeRegex = @"^\d{5}$"
            };

            // Shares Capital "Kingston" with Norfolk Island. JMD is its code.
            Jamaica = new Country
            {
                Id = new Guid("960e4b9e-1188-4123-b085-e3edd435080f"),
                Order = 1120,
                Code = "1120",
                Designation = "Jamaica",
                Code2 = "JM",
                Code3 = "JAM",
                Capital = "Kingston",
                TLD = ".jm",
                Currency = "Dollar",
                CurrencyCode = "JMD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Yen with code JPY. Under default .NET Regex semantics \w also matches non-Latin
            // letters, so the permissive pattern is not limited to ASCII.
            Japan = new Country
            {
                Id = new Guid("ce4541c4-6bd3-4328-80f7-2982453b91e6"),
                Order = 1130,
                Code = "1130",
                Designation = "Japan",
                Code2 = "JP",
                Code3 = "JPN",
                Capital = "Tokyo",
                TLD = ".jp",
                Currency = "Yen",
                CurrencyCode = "JPY",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Djibouti".
            Djibouti = new Country
            {
                Id = new Guid("39c5ef62-e15e-4681-bd9f-b87693242817"),
                Order = 1140,
                Code = "1140",
                Designation = "Djibouti",
                Code2 = "DJ",
                Code3 = "DJI",
                Capital = "Djibouti",
                TLD = ".dj",
                Currency = "Franc",
                CurrencyCode = "DJF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dinar" with code JOD.
            Jordan = new Country
            {
                Id = new Guid("88098e06-4a87-4d0f-82dd-e63a16f52679"),
                Order = 1150,
                Code = "1150",
                Designation = "Jordan",
                Code2 = "JO",
                Code3 = "JOR",
                Capital = "Amman",
                TLD = ".jo",
                Currency = "Dinar",
                CurrencyCode = "JOD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Kuwait"; "Dinar" with KWD.
            Kuwait = new Country
            {
                Id = new Guid("ceb5340c-16d2-424f-963d-09356c7790ad"),
                Order = 1160,
                Code = "1160",
                Designation = "Kuwait",
                Code2 = "KW",
                Code3 = "KWT",
                Capital = "Kuwait",
                TLD = ".kw",
                Currency = "Dinar",
                CurrencyCode = "KWD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Kip with code LAK. Permissive checks only.
            Laos = new Country
            {
                Id = new Guid("0f9a482e-8559-4a7c-aa17-5fc355bd20fc"),
                Order = 1170,
                Code = "1170",
                Designation = "Laos",
                Code2 = "LA",
                Code3 = "LAO",
                Capital = "Vientiane",
                TLD = ".la",
                Currency = "Kip",
                CurrencyCode = "LAK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Loti with code LSL. Permissive checks only.
            Lesotho = new Country
            {
                Id = new Guid("2b940131-17e0-4dd5-aa59-ba9fab8f4130"),
                Order = 1180,
                Code = "1180",
                Designation = "Lesotho",
                Code2 = "LS",
                Code3 = "LSO",
                Capital = "Maseru",
                TLD = ".ls",
                Currency = "Loti",
                CurrencyCode = "LSL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(LV)?[0-9]{11}$ takes eleven digits, e.g. "LV12345678901". The postal pattern
            // ^[A-Z]{2}-\d{4}?$ wants two capitals, a hyphen and four digits, as in "LV-1050". A
            // bare "1050" fails.
            Latvia = new Country
            {
                Id = new Guid("fc6d5e51-9e7f-473f-9dc2-c7fe36c276c0"),
                Order = 1190,
                Code = "1190",
                Designation = "Latvia",
                Code2 = "LV",
                Code3 = "LVA",
                Capital = "Riga",
                TLD = ".lv",
                Currency = "Lat",
                CurrencyCode = "LVL",
                FiscalNumberRegex = @"^(LV)?[0-9]{11}$",
                ZipCodeRegex = @"^[A-Z]{2}-\d{4}?$"
            };

            // "Pound" with code LBP.
            Lebanon = new Country
            {
                Id = new Guid("d058774f-8e60-42e6-849c-5634757ab79b"),
                Order = 1200,
                Code = "1200",
                Designation = "Lebanon",
                Code2 = "LB",
                Code3 = "LBN",
                Capital = "Beirut",
                TLD = ".lb",
                Currency = "Pound",
                CurrencyCode = "LBP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code LRD.
            Liberia = new Country
            {
                Id = new Guid("96648d11-776f-4245-aacd-5b8fbde2f425"),
                Order = 1210,
                Code = "1210",
                Designation = "Liberia",
                Code2 = "LR",
                Code3 = "LBR",
                Capital = "Monrovia",
                TLD = ".lr",
                Currency = "Dollar",
                CurrencyCode = "LRD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dinar" with code LYD.
            Libya = new Country
            {
                Id = new Guid("ec07c533-7c54-435b-b789-c7528f8b8230"),
                Order = 1220,
                Code = "1220",
                Designation = "Libya",
                Code2 = "LY",
                Code3 = "LBY",
                Capital = "Tripoli",
                TLD = ".ly",
                Currency = "Dinar",
                CurrencyCode = "LYD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // CHF is shared with Switzerland; both keep the permissive patterns.
            Liechtenstein = new Country
            {
                Id = new Guid("84395438-c1be-4500-9168-fae35c6e82a4"),
                Order = 1230,
                Code = "1230",
                Designation = "Liechtenstein",
                Code2 = "LI",
                Code3 = "LIE",
                Capital = "Vaduz",
                TLD = ".li",
                Currency = "Franc",
                CurrencyCode = "CHF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern takes nine or twelve digits and nothing in between: "LT123456789"
            // and "LT123456789012" pass, "LT1234567890" fails. The postal pattern wants two
            // capitals, a hyphen and five digits, e.g. "LT-01100".
            Lithuania = new Country
            {
                Id = new Guid("ee8f4bb8-205a-4bac-8153-ab377939a38c"),
                Order = 1240,
                Code = "1240",
                Designation = "Lithuania",
                Code2 = "LT",
                Code3 = "LTU",
                Capital = "Vilnius",
                TLD = ".lt",
                Currency = "Litas",
                CurrencyCode = "LTL",
                FiscalNumberRegex = @"^(LT)?([0-9]{9}|[0-9]{12})$",
                ZipCodeRegex = @"^[A-Z]{2}-\d{5}?$"
            };

            // ^(LU)?[0-9]{8}$ takes eight digits, e.g. "LU12345678". Capital equals Designation.
            Luxembourg = new Country
            {
                Id = new Guid("00bef0c0-43e5-417a-91c1-03987274504c"),
                Order = 1250,
                Code = "1250",
                Designation = "Luxembourg",
                Code2 = "LU",
                Code3 = "LUX",
                Capital = "Luxembourg",
                TLD = ".lu",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(LU)?[0-9]{8}$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Macau"; Pataca with code MOP.
            Macau = new Country
            {
                Id = new Guid("92f9934e-a1b0-4cc2-90fb-d40eb2e7fdf0"),
                Order = 1260,
                Code = "1260",
                Designation = "Macau",
                Code2 = "MO",
                Code3 = "MAC",
                Capital = "Macau",
                TLD = ".mo",
                Currency = "Pataca",
                CurrencyCode = "MOP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code3 and CurrencyCode both hold "MKD", the same overlap seen in the Bhutan entry.
            Macedonia = new Country
            {
                Id = new Guid("af83d53a-a590-4cdc-9f8e-f035c1abfd16"),
                Order = 1270,
                Code = "1270",
                Designation = "Macedonia",
                Code2 = "MK",
                Code3 = "MKD",
                Capital = "Skopje",
                TLD = ".mk",
                Currency = "Denar",
                CurrencyCode = "MKD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Ariary with code MGA. Permissive checks only.
            Madagascar = new Country
            {
                Id = new Guid("947d3c9f-0734-4ff7-be17-3ad9a585414e"),
                Order = 1280,
                Code = "1280",
                Designation = "Madagascar",
                Code2 = "MG",
                Code3 = "MDG",
                Capital = "Antananarivo",
                TLD = ".mg",
                Currency = "Ariary",
                CurrencyCode = "MGA",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital names two cities with their roles in one string.
            Malaysia = new Country
            {
                Id = new Guid("23bd0331-52fe-471f-95b0-0cd3d5158e4c"),
                Order = 1290,
                Code = "1290",
                Designation = "Malaysia",
                Code2 = "MY",
                Code3 = "MYS",
                Capital = "Kuala Lumpur (legislative/judical) and Putrajaya (administrative)",
                TLD = ".my",
                Currency = "Ringgit",
                CurrencyCode = "MYR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Kwacha" is also Zambia's Currency text; MWK and ZMK separate them.
            Malawi = new Country
            {
                Id = new Guid("3e68c351-04cc-4c35-8eaf-1e6ea3bbb40d"),
                Order = 1300,
                Code = "1300",
                Designation = "Malawi",
                Code2 = "MW",
                Code3 = "MWI",
                Capital = "Lilongwe",
                TLD = ".mw",
                Currency = "Kwacha",
                CurrencyCode = "MWK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Rufiyaa with code MVR. Permissive checks only.
            Maldives = new Country
            {
                Id = new Guid("54c6a80e-e34a-4520-88bd-e426232209f7"),
                Order = 1310,
                Code = "1310",
                Designation = "Maldives",
                Code2 = "MV",
                Code3 = "MDV",
                Capital = "Male",
                TLD = ".mv",
                Currency = "Rufiyaa",
                CurrencyCode = "MVR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another XOF entry with the permissive patterns.
            Mali = new Country
            {
                Id = new Guid("ed1c4390-d17b-4daf-be47-a1df2d101a74"),
                Order = 1320,
                Code = "1320",
                Designation = "Mali",
                Code2 = "ML",
                Code3 = "MLI",
                Capital = "Bamako",
                TLD = ".ml",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(MT)?[0-9]{8}$ takes eight digits, e.g. "MT12345678". The postal pattern needs
            // three capitals or digits, whitespace and four digits, e.g. "VLT 1117"; "VLT1117"
            // fails.
            Malta = new Country
            {
                Id = new Guid("11f4f316-53ac-4c0b-8e77-a50b03611f77"),
                Order = 1330,
                Code = "1330",
                Designation = "Malta",
                Code2 = "MT",
                Code3 = "MLT",
                Capital = "Valletta",
                TLD = ".mt",
                Currency = "Lira",
                CurrencyCode = "MTL",
                FiscalNumberRegex = @"^(MT)?[0-9]{8}$",
                ZipCodeRegex = @"^[A-Z0-9]{3}\s\d{4}?$"
            };

            // A USD entry with Currency text "Dollar".
            Northern_Mariana_Islands = new Country
            {
                Id = new Guid("cd2ae62c-3165-441a-9b91-6af2796bd07e"),
                Order = 1340,
                Code = "1340",
                Designation = "Northern Mariana Islands",
                Code2 = "MP",
                Code3 = "MNP",
                Capital = "Saipan",
                TLD = ".mp",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dirham" with code MAD.
            Morocco = new Country
            {
                Id = new Guid("0741778a-b63d-40df-8eb4-c2baf3da9e4e"),
                Order = 1350,
                Code = "1350",
                Designation = "Morocco",
                Code2 = "MA",
                Code3 = "MAR",
                Capital = "Rabat",
                TLD = ".ma",
                Currency = "Dirham",
                CurrencyCode = "MAD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses EUR with the permissive patterns.
            Martinique = new Country
            {
                Id = new Guid("5d6a9681-21ca-4cc9-b071-35541bc6fea3"),
                Order = 1360,
                Code = "1360",
                Designation = "Martinique",
                Code2 = "MQ",
                Code3 = "MTQ",
                Capital = "Fort-de-France",
                TLD = ".mq",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rupee" with code MUR.
            Mauritius = new Country
            {
                Id = new Guid("c1f1d77c-00b1-4937-b57c-d2c4cc538218"),
                Order = 1370,
                Code = "1370",
                Designation = "Mauritius",
                Code2 = "MU",
                Code3 = "MUS",
                Capital = "Port Louis",
                TLD = ".mu",
                Currency = "Rupee",
                CurrencyCode = "MUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Ouguiya with code MRO. Permissive checks only.
            Mauritania = new Country
            {
                Id = new Guid("09ba5034-2aee-4101-987c-9449c6b96184"),
                Order = 1380,
                Code = "1380",
                Designation = "Mauritania",
                Code2 = "MR",
                Code3 = "MRT",
                Capital = "Nouakchott",
                TLD = ".mr",
                Currency = "Ouguiya",
                CurrencyCode = "MRO",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code2 "YT" and Code3 "MYT" do not share a first letter, another sign that the codes
            // are set independently.
            Mayotte = new Country
            {
                Id = new Guid("dbdb4c0a-0749-412b-a85d-88e29389fdfc"),
                Order = 1390,
                Code = "1390",
                Designation = "Mayotte",
                Code2 = "YT",
                Code3 = "MYT",
                Capital = "Mamoudzou",
                TLD = ".yt",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Mexico"; "Peso" with MXN.
            Mexico = new Country
            {
                Id = new Guid("6b19618b-cc72-4ad8-b350-7085c1b4be89"),
                Order = 1400,
                Code = "1400",
                Designation = "Mexico",
                Code2 = "MX",
                Code3 = "MEX",
                Capital = "Mexico",
                TLD = ".mx",
                Currency = "Peso",
                CurrencyCode = "MXN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Code2 "FM" and Code3 "FSM". USD again.
            Micronesia = new Country
            {
                Id = new Guid("39a3aa10-61f6-49ef-b7b4-78a3872214c7"),
                Order = 1410,
                Code = "1410",
                Designation = "Micronesia",
                Code2 = "FM",
                Code3 = "FSM",
                Capital = "Palikir",
                TLD = ".fm",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(MZ)?\d{9}$ takes nine digits, e.g. "MZ123456789". The postal pattern ^\d{4}$ needs
            // exactly four digits, e.g. "1100".
            Mozambique = new Country
            {
                Id = new Guid("16fcd7f2-e885-48d8-9f8e-9d224cc36f32"),
                Order = 1420,
                Code = "1420",
                Designation = "Mozambique",
                Code2 = "MZ",
                Code3 = "MOZ",
                Capital = "Maputo",
                TLD = ".mz",
                Currency = "Meticail",
                CurrencyCode = "MZN",
                FiscalNumberRegex = @"^(MZ)?\d{9}$",
                ZipCodeRegex = @"^\d{4}$"
            };

            // Currency text "Moldovan leu" sits beside Romania's "Leu"; the codes MDL and RON
            // differ.
            Moldavia = new Country
            {
                Id = new Guid("a34883f0-e046-4cf3-97f3-98b80ec5fce8"),
                Order = 1430,
                Code = "1430",
                Designation = "Moldavia",
                Code2 = "MD",
                Code3 = "MDA",
                Capital = "Tiraspol",
                TLD = ".md",
                Currency = "Moldovan leu",
                CurrencyCode = "MDL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses EUR; Capital equals Designation.
            Monaco = new Country
            {
                Id = new Guid("24853202-0a3b-4b69-a01e-0a46ac74e01a"),
                Order = 1440,
                Code = "1440",
                Designation = "Monaco",
                Code2 = "MC",
                Code3 = "MCO",
                Capital = "Monaco",
                TLD = ".mc",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Tugrik with code MNT. Permissive checks only.
            Mongolia = new Country
            {
                Id = new Guid("f990eb0c-2674-450d-99c8-20cf4f04538a"),
                Order = 1450,
                Code = "1450",
                Designation = "Mongolia",
                Code2 = "MN",
                Code3 = "MNG",
                Capital = "Ulaanbaatar",
                TLD = ".mn",
                Currency = "Tugrik",
                CurrencyCode = "MNT",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation stored as "Monserrate", with code XCD.
            Monserrate = new Country
            {
                Id = new Guid("78ddbe30-0144-4ddd-ae31-76b71523992e"),
                Order = 1460,
                Code = "1460",
                Designation = "Monserrate",
                Code2 = "MS",
                Code3 = "MSR",
                Capital = "Plymouth",
                TLD = ".ms",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code NAD.
            Namibia = new Country
            {
                Id = new Guid("db8ec14b-2990-49cc-b17a-d03b6d7a4278"),
                Order = 1470,
                Code = "1470",
                Designation = "Namibia",
                Code2 = "NA",
                Code3 = "NAM",
                Capital = "Windhoek",
                TLD = ".na",
                Currency = "Dollar",
                CurrencyCode = "NAD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses AUD like Australia.
            Nauru = new Country
            {
                Id = new Guid("ed5c84ea-a2e5-442a-9a1e-d30895829665"),
                Order = 1480,
                Code = "1480",
                Designation = "Nauru",
                Code2 = "NR",
                Code3 = "NRU",
                Capital = "Yaren",
                TLD = ".nr",
                Currency = "Dollar",
                CurrencyCode = "AUD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rupee" with code NPR.
            Nepal = new Country
            {
                Id = new Guid("bdb89d94-61cc-4544-b9e2-bf85535ae89f"),
                Order = 1490,
                Code = "1490",
                Designation = "Nepal",
                Code2 = "NP",
                Code3 = "NPL",
                Capital = "Kathmandu",
                TLD = ".np",
                Currency = "Rupee",
                CurrencyCode = "NPR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Cordoba with code NIO. Permissive checks only.
            Nicaragua = new Country
            {
                Id = new Guid("c14ca153-4cef-4baa-b3af-620eea3122b9"),
                Order = 1500,
                Code = "1500",
                Designation = "Nicaragua",
                Code2 = "NI",
                Code3 = "NIC",
                Capital = "Managua",
                TLD = ".ni",
                Currency = "Cordoba",
                CurrencyCode = "NIO",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // XOF. Designation "Niger" is a prefix of "Nigeria", so a prefix or contains match on
            // Designation finds both entries.
            Niger = new Country
            {
                Id = new Guid("31a92a15-551c-4062-a4a7-16eff68671bf"),
                Order = 1510,
                Code = "1510",
                Designation = "Niger",
                Code2 = "NE",
                Code3 = "NER",
                Capital = "Niamey",
                TLD = ".ne",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Naira with code NGN. Permissive checks only.
            Nigeria = new Country
            {
                Id = new Guid("a821ab12-dab6-4da5-9d51-aa348a49ab3a"),
                Order = 1520,
                Code = "1520",
                Designation = "Nigeria",
                Code2 = "NG",
                Code3 = "NGA",
                Capital = "Abuja",
                TLD = ".ng",
                Currency = "Naira",
                CurrencyCode = "NGN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses NZD like New Zealand.
            Niue = new Country
            {
                Id = new Guid("d917f0e1-d1b7-4e9b-bd4c-025720287dc9"),
                Order = 1530,
                Code = "1530",
                Designation = "Niue",
                Code2 = "NU",
                Code3 = "NIU",
                Capital = "Alofi",
                TLD = ".nu",
                Currency = "Dollar",
                CurrencyCode = "NZD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Krone" is also the Currency text for Denmark, Faroe Islands and Greenland, but the
            // code here is NOK rather than DKK.
            Norway = new Country
            {
                Id = new Guid("75ab4a5b-ce72-4641-b1ef-a3316502d54a"),
                Order = 1540,
                Code = "1540",
                Designation = "Norway",
                Code2 = "NO",
                Code3 = "NOR",
                Capital = "Oslo",
                TLD = ".no",
                Currency = "Krone",
                CurrencyCode = "NOK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // XPF is shared with French Polynesian, whose Currency text is "CFP Franc" while this
            // one is "Franc".
            New_Caledonia = new Country
            {
                Id = new Guid("a67c49bd-f763-44c3-9358-3f737343a7ee"),
                Order = 1550,
                Code = "1550",
                Designation = "New Caledonia",
                Code2 = "NC",
                Code3 = "NCL",
                Capital = "Noumea",
                TLD = ".nc",
                Currency = "Franc",
                CurrencyCode = "XPF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The source of NZD shared with Cook Islands, Niue and Tokelau; each holds its own
            // literal.
            New_Zealand = new Country
            {
                Id = new Guid("4f89a992-6d81-4eff-9a85-0cdb2aa9b849"),
                Order = 1560,
                Code = "1560",
                Designation = "New Zealand",
                Code2 = "NZ",
                Code3 = "NZL",
                Capital = "Wellington",
                TLD = ".nz",
                Currency = "Dollar",
                CurrencyCode = "NZD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rial" with code OMR.
            Oman = new Country
            {
                Id = new Guid("4307de78-d76c-45af-825a-5039e28434c2"),
                Order = 1570,
                Code = "1570",
                Designation = "Oman",
                Code2 = "OM",
                Code3 = "OMN",
                Capital = "Muscat",
                TLD = ".om",
                Currency = "Rial",
                CurrencyCode = "OMR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern wants nine digits, a literal B and two digits, e.g.
            // "NL123456789B01". The postal pattern requires a first digit 1 to 9 and three more
            // digits, then optional whitespace and optional two letters of either case. "1012 AB",
            // "1012ab" and "1012" pass, and "0123 AB" fails on the first digit.
            Netherlands = new Country
            {
                Id = new Guid("7dde6516-c48d-45e7-b2e0-6b448243a6dd"),
                Order = 1580,
                Code = "1580",
                Designation = "Netherlands",
                Code2 = "NL",
                Code3 = "NLD",
                Capital = "Amsterdam (administrative) and The Hague (legislative/judical)",
                TLD = ".nl",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(NL)?[0-9]{9}B[0-9]{2}$",
                ZipCodeRegex = @"^[1-9][0-9]{3}\s?([a-zA-Z]{2})?$"
            };

            // A USD entry.
            Palau = new Country
            {
                Id = new Guid("7a015af0-910a-484f-b7ec-200da7321f7e"),
                Order = 1590,
                Code = "1590",
                Designation = "Palau",
                Code2 = "PW",
                Code3 = "PLW",
                Capital = "Melekeok",
                TLD = ".pw",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Panama"; Balboa with PAB.
            Panama = new Country
            {
                Id = new Guid("352c78cc-9a89-4ee4-b7d5-b741946b26fc"),
                Order = 1600,
                Code = "1600",
                Designation = "Panama",
                Code2 = "PA",
                Code3 = "PAN",
                Capital = "Panama",
                TLD = ".pa",
                Currency = "Balboa",
                CurrencyCode = "PAB",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Kina with code PGK. Permissive checks only.
            Papua_New_Guinea = new Country
            {
                Id = new Guid("2a9d745e-fee4-4e6d-858d-c4d520a27f87"),
                Order = 1610,
                Code = "1610",
                Designation = "Papua New Guinea",
                Code2 = "PG",
                Code3 = "PNG",
                Capital = "Port Moresby",
                TLD = ".pg",
                Currency = "Kina",
                CurrencyCode = "PGK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rupee" with code PKR.
            Pakistan = new Country
            {
                Id = new Guid("62f444cb-ff14-44ab-8e8f-ecbf5c4abd37"),
                Order = 1620,
                Code = "1620",
                Designation = "Pakistan",
                Code2 = "PK",
                Code3 = "PAK",
                Capital = "Islamabad",
                TLD = ".pk",
                Currency = "Rupee",
                CurrencyCode = "PKR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Guarani with code PYG. Permissive checks only.
            Paraguay = new Country
            {
                Id = new Guid("934fdf9f-9fc0-4331-bb87-0b9ac4fe2c8e"),
                Order = 1630,
                Code = "1630",
                Designation = "Paraguay",
                Code2 = "PY",
                Code3 = "PRY",
                Capital = "Asuncion",
                TLD = ".py",
                Currency = "Guarani",
                CurrencyCode = "PYG",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Sol with code PEN. Permissive checks only.
            Peru = new Country
            {
                Id = new Guid("d9a8b7c0-007e-4e1b-aa21-e292dda75ca4"),
                Order = 1640,
                Code = "1640",
                Designation = "Peru",
                Code2 = "PE",
                Code3 = "PER",
                Capital = "Lima",
                TLD = ".pe",
                Currency = "Sol",
                CurrencyCode = "PEN",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses XPF with Currency text "CFP Franc".
            French_Polynesian = new Country
            {
                Id = new Guid("2a65b377-7f6f-47ee-bcf3-4e05cf2dca8d"),
                Order = 1650,
                Code = "1650",
                Designation = "French Polynesian",
                Code2 = "PF",
                Code3 = "PYF",
                Capital = "Papeete",
                TLD = ".pf",
                Currency = "CFP Franc",
                CurrencyCode = "XPF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(PL)?[0-9]{10}$ takes ten digits, e.g. "PL1234567890". The postal pattern wants two
            // digits, a hyphen and three digits, as in "00-950"; "00950" fails.
            Poland = new Country
            {
                Id = new Guid("8dbead68-f659-4316-bd47-a894e668553f"),
                Order = 1660,
                Code = "1660",
                Designation = "Poland",
                Code2 = "PL",
                Code3 = "POL",
                Capital = "Warsaw",
                TLD = ".pl",
                Currency = "Zloty",
                CurrencyCode = "PLN",
                FiscalNumberRegex = @"^(PL)?[0-9]{10}$",
                ZipCodeRegex = @"^\d{2}-\d{3}?$"
            };

            // A USD entry.
            Puerto_Rico = new Country
            {
                Id = new Guid("185d491a-b020-44e0-98fd-ec4528390bc9"),
                Order = 1670,
                Code = "1670",
                Designation = "Puerto Rico",
                Code2 = "PR",
                Code3 = "PRI",
                Capital = "San Juan",
                TLD = ".pr",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(PT)?[0-9]{9}$ takes nine digits, e.g. "PT123456789". The postal pattern
            // ^\d{4}-\d{3}?$ requires the hyphen and three digits, so "1000-001" passes and "1000"
            // fails. TLD ".pt" is shared with the two regional entries below.
            Portugal = new Country
            {
                Id = new Guid("e7e8c325-a0d4-4908-b148-508ed750676a"),
                Order = 1680,
                Code = "1680",
                Designation = "Portugal",
                Code2 = "PT",
                Code3 = "PRT",
                Capital = "Lisbon",
                TLD = ".pt",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(PT)?[0-9]{9}$",
                ZipCodeRegex = @"^\d{4}-\d{3}?$"
            };

            // Code2 "PT-MA" and Code3 "PRT-MA" are longer than the two and three characters the
            // other entries use, so code must not assume fixed lengths. The postal pattern makes
            // the suffix optional, so "9000" passes here even though it fails for Portugal.
            Portugal___Autonomous_Region_of_Madeira = new Country
            {
                Id = new Guid("6ca6a849-7d81-4284-b948-44f87e49c47b"),
                Order = 1690,
                Code = "1690",
                Designation = "Portugal - Autonomous Region of Madeira",
                Code2 = "PT-MA",
                Code3 = "PRT-MA",
                Capital = "Funchal",
                TLD = ".pt",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(PT)?[0-9]{9}$",
                ZipCodeRegex = @"^\d{4}(-\d{3})?$"
            };

            // Shares the Portugal fiscal pattern and the optional-suffix postal pattern with
            // Madeira: "9500" and "9500-123" both pass. Code2 "PT-AC" is again five characters
            // long.
            Portugal___Autonomous_Region_of_the_Azores = new Country
            {
                Id = new Guid("4ad7cfde-f5d9-4ebd-b9e2-5144d74bd923"),
                Order = 1700,
                Code = "1700",
                Designation = "Portugal - Autonomous Region of the Azores",
                Code2 = "PT-AC",
                Code3 = "PRT-AC",
                Capital = "Ponta Delgada",
                TLD = ".pt",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^(PT)?[0-9]{9}$",
                ZipCodeRegex = @"^\d{4}(-\d{3})?$"
            };

            // "Shilling" is also the Currency text for Tanzania and Uganda; KES is this entry's
            // code.
            Kenya = new Country
            {
                Id = new Guid("2cc87479-29e0-4734-8489-34c319c9446d"),
                Order = 1710,
                Code = "1710",
                Designation = "Kenya",
                Code2 = "KE",
                Code3 = "KEN",
                Capital = "Nairobi",
                TLD = ".ke",
                Currency = "Shilling",
                CurrencyCode = "KES",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Som" is also Uzbekistan's Currency text; KGS and UZS differ.
            Kyrgyzstan = new Country
            {
                Id = new Guid("92ef18d4-8c47-4879-90de-435c564b34ae"),
                Order = 1720,
                Code = "1720",
                Designation = "Kyrgyzstan",
                Code2 = "KG",
                Code3 = "KGZ",
                Capital = "Bishkek",
                TLD = ".kg",
                Currency = "Som",
                CurrencyCode = "KGS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses AUD with Currency text "Australian Dollar".
            Kiribati = new Country
            {
                Id = new Guid("148dbb54-77a1-4f61-9a36-066921c33102"),
                Order = 1730,
                Code = "1730",
                Designation = "Kiribati",
                Code2 = "KI",
                Code3 = "KIR",
                Capital = "South Tarawa",
                TLD = ".ki",
                Currency = "Australian Dollar",
                CurrencyCode = "AUD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The fiscal pattern takes nine or twelve digits, or two capitals and three digits.
            // "GB123456789", "GB123456789001" and "GD123" pass. "GB123" also passes: the engine
            // backtracks out of the optional prefix and lets "GB" fill the letter pair. The postal
            // pattern requires one space. "SW1A 1AA" passes (S, W, 1, A through the fourth outward
            // form, then 1AA), as does "M1 1AE" and the fixed "GIR 0AA". Lower-case input fails
            // unless case is ignored. TLD ".uk" differs from Code2 "GB".
            United_Kingdom = new Country
            {
                Id = new Guid("1f65495d-4214-42a8-9213-aa006a880064"),
                Order = 1740,
                Code = "1740",
                Designation = "United Kingdom",
                Code2 = "GB",
                Code3 = "GBR",
                Capital = "London",
                TLD = ".uk",
                Currency = "Pound",
                CurrencyCode = "GBP",
                FiscalNumberRegex = @"^(GB)?([0-9]{9}([0-9]{3})?|[A-Z]{2}[0-9]{3})$",
                ZipCodeRegex = @"^(?:(?:[A-PR-UWYZ][0-9]{1,2}|[A-PR-UWYZ][A-HK-Y][0-9]{1,2}|[A-PR-UWYZ][0-9][A-HJKSTUW]|[A-PR-UWYZ][A-HK-Y][0-9][ABEHMNPRV-Y]) [0-9][ABD-HJLNP-UW-Z]{2}|GIR 0AA)$"
            };

            // Another XAF entry with the permissive patterns.
            Central_African_Republic = new Country
            {
                Id = new Guid("561aeecf-868b-4198-9ed6-88b4ead89591"),
                Order = 1750,
                Code = "1750",
                Designation = "Central African Republic",
                Code2 = "CF",
                Code3 = "CAF",
                Capital = "Bangui",
                TLD = ".cf",
                Currency = "Franc",
                CurrencyCode = "XAF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(CZ)?[0-9]{8,10}$ takes eight to ten digits: "CZ12345678" and "CZ1234567890" pass,
            // "CZ1234567" fails. The postal pattern is the same four digits, whitespace and three
            // digits form used for Slovakia.
            Czech_Republic = new Country
            {
                Id = new Guid("ebd0fe6b-9d70-4896-a708-40aa34b65b79"),
                Order = 1760,
                Code = "1760",
                Designation = "Czech Republic",
                Code2 = "CZ",
                Code3 = "CZE",
                Capital = "Prague",
                TLD = ".cz",
                Currency = "Koruna",
                CurrencyCode = "CZK",
                FiscalNumberRegex = @"^(CZ)?[0-9]{8,10}$",
                ZipCodeRegex = @"^\d{4}\s\d{3}?$"
            };

            // "Peso" with code DOP. Code3 "DOM" keeps it apart from Dominica.
            Dominican_Republic = new Country
            {
                Id = new Guid("6aac4558-20cf-4c27-84c4-083fb15f619e"),
                Order = 1770,
                Code = "1770",
                Designation = "Dominican Republic",
                Code2 = "DO",
                Code3 = "DOM",
                Capital = "Santo Domingo",
                TLD = ".do",
                Currency = "Peso",
                CurrencyCode = "DOP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation is stored as "Meeting", paired with Code2 "RE", Code3 "REU" and EUR.
            Meeting = new Country
            {
                Id = new Guid("11e7296c-eb76-439f-ae09-3d78b6da3c08"),
                Order = 1780,
                Code = "1780",
                Designation = "Meeting",
                Code2 = "RE",
                Code3 = "REU",
                Capital = "Saint-Denis",
                TLD = ".re",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(RO)?[0-9]{2,10}$ allows two to ten digits: "RO12" passes at the short end,
            // "RO18547290" passes, and "RO1" fails. The postal pattern needs exactly five digits.
            Romania = new Country
            {
                Id = new Guid("038a51ad-7243-4631-8a31-2ba7b20370f9"),
                Order = 1790,
                Code = "1790",
                Designation = "Romania",
                Code2 = "RO",
                Code3 = "ROM",
                Capital = "Bucharest",
                TLD = ".ro",
                Currency = "Leu",
                CurrencyCode = "RON",
                FiscalNumberRegex = @"^(RO)?[0-9]{2,10}$",
                ZipCodeRegex = @"^\d{5}$"
            };

            // "Franc" with code RWF. Permissive checks only.
            Rwanda = new Country
            {
                Id = new Guid("5c996d87-1926-436b-8bd3-af4d455e2af0"),
                Order = 1800,
                Code = "1800",
                Designation = "Rwanda",
                Code2 = "RW",
                Code3 = "RWA",
                Capital = "Kigali",
                TLD = ".rw",
                Currency = "Franc",
                CurrencyCode = "RWF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The RUB counterpart to Belarus's BYR under the shared "Ruble" text.
            Russia = new Country
            {
                Id = new Guid("5577f653-fe0c-48e5-a1ea-a7079c16e4d5"),
                Order = 1810,
                Code = "1810",
                Designation = "Russia",
                Code2 = "RU",
                Code3 = "RUS",
                Capital = "Moscow",
                TLD = ".ru",
                Currency = "Ruble",
                CurrencyCode = "RUB",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The member name and Designation are both the lower-case text "savior", unlike every
            // other capitalised Designation. Under ordinal comparison it therefore sorts after all
            // of them. Code2 "SV" with USD.
            savior = new Country
            {
                Id = new Guid("8e6b8d92-ffdb-471d-a585-745d736e7cb2"),
                Order = 1820,
                Code = "1820",
                Designation = "savior",
                Code2 = "SV",
                Code3 = "SLV",
                Capital = "San Salvador",
                TLD = ".sv",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Tala with code WST. Permissive checks only.
            Samoa = new Country
            {
                Id = new Guid("54330ec2-307a-4c7c-b7ed-632b3a3743f6"),
                Order = 1830,
                Code = "1830",
                Designation = "Samoa",
                Code2 = "WS",
                Code3 = "WSM",
                Capital = "Apia",
                TLD = ".ws",
                Currency = "Tala",
                CurrencyCode = "WST",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // A USD entry. Designation contains "Samoa", so a substring search for it also finds
            // the Samoa entry.
            American_Samoa = new Country
            {
                Id = new Guid("29ed63c7-091d-4fd7-9a82-dd1560125efc"),
                Order = 1840,
                Code = "1840",
                Designation = "American Samoa",
                Code2 = "AS",
                Code3 = "ASM",
                Capital = "Pago Pago",
                TLD = ".as",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // An XCD entry with the permissive patterns.
            Saint_Lucia = new Country
            {
                Id = new Guid("57a153a4-0aac-4246-b5fa-e1ab06da0040"),
                Order = 1850,
                Code = "1850",
                Designation = "Saint Lucia",
                Code2 = "LC",
                Code3 = "LCA",
                Capital = "Castries",
                TLD = ".lc",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Another XCD entry; the member name uses underscores where Designation has spaces.
            Saint_Kitts_and_Nevis = new Country
            {
                Id = new Guid("d6163108-fcc0-4366-955e-d32071e00271"),
                Order = 1860,
                Code = "1860",
                Designation = "Saint Kitts and Nevis",
                Code2 = "KN",
                Code3 = "KNA",
                Capital = "Basseterre",
                TLD = ".kn",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "San Marino"; EUR with the permissive patterns.
            San_Marino = new Country
            {
                Id = new Guid("300f8178-752e-4f37-9530-2a282c08aa10"),
                Order = 1870,
                Code = "1870",
                Designation = "San Marino",
                Code2 = "SM",
                Code3 = "SMR",
                Capital = "San Marino",
                TLD = ".sm",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dobra with code STD. Permissive checks only.
            Sao_Tome_and_Principe = new Country
            {
                Id = new Guid("e7e71215-46b6-4482-b0b1-893b555ee6d1"),
                Order = 1880,
                Code = "1880",
                Designation = "Sao Tome and Principe",
                Code2 = "ST",
                Code3 = "STP",
                Capital = "Sao Tome",
                TLD = ".st",
                Currency = "Dobra",
                CurrencyCode = "STD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // The last of the XCD entries in this list.
            Saint_Vincent_and_the_Grenadines = new Country
            {
                Id = new Guid("7a48142b-5969-48b3-8584-85cf560ee658"),
                Order = 1890,
                Code = "1890",
                Designation = "Saint Vincent and the Grenadines",
                Code2 = "VC",
                Code3 = "VCT",
                Capital = "Kingstown",
                TLD = ".vc",
                Currency = "Dollar",
                CurrencyCode = "XCD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Rupee" with code SCR.
            Seychelles = new Country
            {
                Id = new Guid("46bd2c69-4f98-4ac7-b65f-19c1321265ab"),
                Order = 1900,
                Code = "1900",
                Designation = "Seychelles",
                Code2 = "SC",
                Code3 = "SYC",
                Capital = "Victoria",
                TLD = ".sc",
                Currency = "Rupee",
                CurrencyCode = "SCR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // XOF with the permissive patterns.
            Senegal = new Country
            {
                Id = new Guid("fea6ee76-d359-4a78-93dd-e16807952c4a"),
                Order = 1910,
                Code = "1910",
                Designation = "Senegal",
                Code2 = "SN",
                Code3 = "SEN",
                Capital = "Dakar",
                TLD = ".sn",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Leone with code SLL. Permissive checks only.
            Sierra_Leone = new Country
            {
                Id = new Guid("0fc8231f-30fc-486e-b68d-05afec45d903"),
                Order = 1920,
                Code = "1920",
                Designation = "Sierra Leone",
                Code2 = "SL",
                Code3 = "SLE",
                Capital = "Freetown",
                TLD = ".sl",
                Currency = "Leone",
                CurrencyCode = "SLL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital equals Designation, "Singapore"; Dollar with SGD.
            Singapore = new Country
            {
                Id = new Guid("a056c006-a34e-4ff6-82f5-f3d8663fb77a"),
                Order = 1930,
                Code = "1930",
                Designation = "Singapore",
                Code2 = "SG",
                Code3 = "SGP",
                Capital = "Singapore",
                TLD = ".sg",
                Currency = "Dollar",
                CurrencyCode = "SGD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Pound" with code SYP.
            Syria = new Country
            {
                Id = new Guid("d033d3f2-b9ea-4653-9a49-a9ee898f5fde"),
                Order = 1940,
                Code = "1940",
                Designation = "Syria",
                Code2 = "SY",
                Code3 = "SYR",
                Capital = "Damascus",
                TLD = ".sy",
                Currency = "Pound",
                CurrencyCode = "SYP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Currency text "Somali Shilling" differs from the plain "Shilling" of Kenya, Tanzania
            // and Uganda; the code is SOS.
            Somalia = new Country
            {
                Id = new Guid("a12edcd4-01e4-47ed-a072-9943bc91928f"),
                Order = 1950,
                Code = "1950",
                Designation = "Somalia",
                Code2 = "SO",
                Code3 = "SOM",
                Capital = "Hargeisa",
                TLD = ".so",
                Currency = "Somali Shilling",
                CurrencyCode = "SOS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital holds two city names with roles in one string.
            Sri_Lanka = new Country
            {
                Id = new Guid("d43f94fb-479a-4734-86ef-18520b7534d4"),
                Order = 1960,
                Code = "1960",
                Designation = "Sri Lanka",
                Code2 = "LK",
                Code3 = "LKA",
                Capital = "Colombo (administrative/judical) and Sri Jayewardenepura Kotte (legislative)",
                TLD = ".lk",
                Currency = "Rupee",
                CurrencyCode = "LKR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital holds two cities with roles; Lilangeni with code SZL.
            Swaziland = new Country
            {
                Id = new Guid("6223edaa-aabd-488a-9c46-bafcc072f903"),
                Order = 1970,
                Code = "1970",
                Designation = "Swaziland",
                Code2 = "SZ",
                Code3 = "SWZ",
                Capital = "Mbabane (administrative) and Lobamba (legislative)",
                TLD = ".sz",
                Currency = "Lilangeni",
                CurrencyCode = "SZL",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Pound" with code SDG.
            Sudan = new Country
            {
                Id = new Guid("61fe7256-e9d9-429d-b304-1d5b6af1bb5d"),
                Order = 1980,
                Code = "1980",
                Designation = "Sudan",
                Code2 = "SD",
                Code3 = "SDN",
                Capital = "Khartoum",
                TLD = ".sd",
                Currency = "Pound",
                CurrencyCode = "SDG",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // ^(SE)?[0-9]{12}$ takes exactly twelve digits, e.g. "SE123456789001". The postal
            // pattern is the four digits, whitespace and three digits form shared with Slovakia
            // and Czech Republic, so "1234 567" passes.
            Sweden = new Country
            {
                Id = new Guid("ec6174c1-eb52-4c06-866b-025e29fdfcb3"),
                Order = 1990,
                Code = "1990",
                Designation = "Sweden",
                Code2 = "SE",
                Code3 = "SWE",
                Capital = "Stockholm",
                TLD = ".se",
                Currency = "Kronoa",
                CurrencyCode = "SEK",
                FiscalNumberRegex = @"^(SE)?[0-9]{12}$",
                ZipCodeRegex = @"^\d{4}\s\d{3}?$"
            };

            // Shares CHF with Liechtenstein and keeps the permissive patterns.
            Switzerland = new Country
            {
                Id = new Guid("708713ad-eb26-4b0a-befb-e40c77700b71"),
                Order = 2000,
                Code = "2000",
                Designation = "Switzerland",
                Code2 = "CH",
                Code3 = "CHE",
                Capital = "Bern",
                TLD = ".ch",
                Currency = "Franc",
                CurrencyCode = "CHF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code SRD. Permissive checks only.
            Suriname = new Country
            {
                Id = new Guid("eb37d086-bcb3-4a0b-ae23-1a5b262330af"),
                Order = 2010,
                Code = "2010",
                Designation = "Suriname",
                Code2 = "SR",
                Code3 = "SUR",
                Capital = "Paramaribo",
                TLD = ".sr",
                Currency = "Dollar",
                CurrencyCode = "SRD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Baht with code THB. Permissive checks only.
            Thailand = new Country
            {
                Id = new Guid("56ce21f9-4456-4e3c-90a6-7b896fada32e"),
                Order = 2020,
                Code = "2020",
                Designation = "Thailand",
                Code2 = "TH",
                Code3 = "THA",
                Capital = "Bangkok",
                TLD = ".th",
                Currency = "Baht",
                CurrencyCode = "THB",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code TWD. Permissive checks only.
            Taiwan = new Country
            {
                Id = new Guid("8f63e038-37c3-41db-8143-8e95805e2c0f"),
                Order = 2030,
                Code = "2030",
                Designation = "Taiwan",
                Code2 = "TW",
                Code3 = "TWN",
                Capital = "Taipei",
                TLD = ".tw",
                Currency = "Dollar",
                CurrencyCode = "TWD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Somoni with code TJS. Permissive checks only.
            Tajikistan = new Country
            {
                Id = new Guid("e22cbfe4-d5fb-4388-9a90-404d6244993f"),
                Order = 2040,
                Code = "2040",
                Designation = "Tajikistan",
                Code2 = "TJ",
                Code3 = "TJK",
                Capital = "Dushanbe",
                TLD = ".tj",
                Currency = "Somoni",
                CurrencyCode = "TJS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital holds two cities with roles; "Shilling" with TZS.
            Tanzania = new Country
            {
                Id = new Guid("40ec1e1c-564a-49d7-b95b-16a8d781a21e"),
                Order = 2050,
                Code = "2050",
                Designation = "Tanzania",
                Code2 = "TZ",
                Code3 = "TZA",
                Capital = "Dar es Salaam (administrative/judical) and Dodoma (legislative)",
                TLD = ".tz",
                Currency = "Shilling",
                CurrencyCode = "TZS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // GBP with Currency text "Pound Sterling", matching the South Georgia entry rather
            // than the United Kingdom one.
            British_Indian_Ocean_Territory = new Country
            {
                Id = new Guid("a9ab45ad-5524-4c9b-b6e0-7011c06f62e1"),
                Order = 2060,
                Code = "2060",
                Designation = "British Indian Ocean Territory",
                Code2 = "IO",
                Code3 = "IOT",
                Capital = "Diego Garcia",
                TLD = ".io",
                Currency = "Pound Sterling",
                CurrencyCode = "GBP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Designation "Timor Leste" uses a space where the member name has an underscore. USD
            // again.
            Timor_Leste = new Country
            {
                Id = new Guid("cd998261-c7bf-48f0-8ab8-2e426895505b"),
                Order = 2070,
                Code = "2070",
                Designation = "Timor Leste",
                Code2 = "TL",
                Code3 = "TLS",
                Capital = "Dili",
                TLD = ".tp",
                Currency = "Dollar",
                CurrencyCode = "USD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // XOF with the permissive patterns.
            Togo = new Country
            {
                Id = new Guid("7aa82d98-9252-40bc-bd9b-8e377183807b"),
                Order = 2080,
                Code = "2080",
                Designation = "Togo",
                Code2 = "TG",
                Code3 = "TGO",
                Capital = "Lome",
                TLD = ".tg",
                Currency = "Franc",
                CurrencyCode = "XOF",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Capital lists three places joined by a comma and "and", so it is not a single name.
            // NZD again.
            Tokelau = new Country
            {
                Id = new Guid("fb138901-c71f-4cf4-807d-94223a199e20"),
                Order = 2090,
                Code = "2090",
                Designation = "Tokelau",
                Code2 = "TK",
                Code3 = "TKL",
                Capital = "Atafu, Nukunonu and Fakaofo",
                TLD = ".tk",
                Currency = "New Zealand Dollar",
                CurrencyCode = "NZD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Order 2100 and Code "2100" keep the usual pairing. Both patterns are permissive.
            Tonga = new Country
            {
                Id = new Guid("46f349f1-3851-48a9-989c-ee33c6db1d1b"),
                Order = 2100,
                Code = "2100",
                Designation = "Tonga",
                Code2 = "TO",
                Code3 = "TON",
                Capital = "Nuku┬┤alofa",
                TLD = ".to",
                Currency = "PaΓö¼Γöñanga",
                CurrencyCode = "TOP",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dollar with code TTD. Permissive checks only.
            Trinidad_and_Tobago = new Country
            {
                Id = new Guid("f27be1df-f634-4a4c-a474-74f9de315838"),
                Order = 2110,
                Code = "2110",
                Designation = "Trinidad and Tobago",
                Code2 = "TT",
                Code3 = "TTO",
                Capital = "Port-of-Spain",
                TLD = ".tt",
                Currency = "Dollar",
                CurrencyCode = "TTD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Dinar" with code TND.
            Tunisia = new Country
            {
                Id = new Guid("052224a1-c06b-4f5f-8961-8e07e2856a89"),
                Order = 2120,
                Code = "2120",
                Designation = "Tunisia",
                Code2 = "TN",
                Code3 = "TUN",
                Capital = "Tunis",
                TLD = ".tn",
                Currency = "Dinar",
                CurrencyCode = "TND",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Manat" with code TMM, the counterpart to Azerbaijan's AZN.
            Turkmenistan = new Country
            {
                Id = new Guid("b57cda0b-794e-45fb-8d05-27e6f664423c"),
                Order = 2130,
                Code = "2130",
                Designation = "Turkmenistan",
                Code2 = "TM",
                Code3 = "TKM",
                Capital = "Ashgabat",
                TLD = ".tm",
                Currency = "Manat",
                CurrencyCode = "TMM",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Lira" is also Malta's Currency text; TRY and MTL differ.
            Turkey = new Country
            {
                Id = new Guid("c4573127-6dc4-40a1-83f1-4ef8412022aa"),
                Order = 2140,
                Code = "2140",
                Designation = "Turkey",
                Code2 = "TR",
                Code3 = "TUR",
                Capital = "Ankara",
                TLD = ".tr",
                Currency = "Lira",
                CurrencyCode = "TRY",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses AUD with Currency text "Dollar".
            Tuvalu = new Country
            {
                Id = new Guid("0c8cfe28-d17b-4800-b4eb-a0f9d88bbb80"),
                Order = 2150,
                Code = "2150",
                Designation = "Tuvalu",
                Code2 = "TV",
                Code3 = "TUV",
                Capital = "Funafuti",
                TLD = ".tv",
                Currency = "Dollar",
                CurrencyCode = "AUD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Hryvnia with code UAH. Permissive checks only.
            Ukraine = new Country
            {
                Id = new Guid("0e763fc4-6537-4d61-acd0-b0f72b9857c5"),
                Order = 2160,
                Code = "2160",
                Designation = "Ukraine",
                Code2 = "UA",
                Code3 = "UKR",
                Capital = "Kiev",
                TLD = ".ua",
                Currency = "Hryvnia",
                CurrencyCode = "UAH",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Shilling" with code UGX.
            Uganda = new Country
            {
                Id = new Guid("cf2f9009-259f-4268-8a30-681762ddacec"),
                Order = 2170,
                Code = "2170",
                Designation = "Uganda",
                Code2 = "UG",
                Code3 = "UGA",
                Capital = "Kampala",
                TLD = ".ug",
                Currency = "Shilling",
                CurrencyCode = "UGX",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Peso" with code UYU.
            Uruguay = new Country
            {
                Id = new Guid("9e01f9e2-44f4-4b9b-9f28-8c09d5ef21c6"),
                Order = 2180,
                Code = "2180",
                Designation = "Uruguay",
                Code2 = "UY",
                Code3 = "URY",
                Capital = "Montevideo",
                TLD = ".uy",
                Currency = "Peso",
                CurrencyCode = "UYU",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Som" with code UZS, alongside Kyrgyzstan's KGS.
            Uzbekistan = new Country
            {
                Id = new Guid("a1af74c5-2338-42d2-a808-ef70b3a75d09"),
                Order = 2190,
                Code = "2190",
                Designation = "Uzbekistan",
                Code2 = "UZ",
                Code3 = "UZB",
                Capital = "Tashkent",
                TLD = ".uz",
                Currency = "Som",
                CurrencyCode = "UZS",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Vatu with code VUV. Permissive checks only.
            Vanuatu = new Country
            {
                Id = new Guid("f9350668-6368-4087-9ae5-b8b08ba4eaed"),
                Order = 2200,
                Code = "2200",
                Designation = "Vanuatu",
                Code2 = "VU",
                Code3 = "VUT",
                Capital = "Port-Vila",
                TLD = ".vu",
                Currency = "Vatu",
                CurrencyCode = "VUV",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Uses EUR with the permissive patterns.
            Vatican = new Country
            {
                Id = new Guid("2de2c561-a3ae-41e2-8a56-a9594a678156"),
                Order = 2210,
                Code = "2210",
                Designation = "Vatican",
                Code2 = "VA",
                Code3 = "VAT",
                Capital = "Vatican City",
                TLD = ".va",
                Currency = "Euro",
                CurrencyCode = "EUR",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Bolivar with code VEB. Permissive checks only.
            Venezuela = new Country
            {
                Id = new Guid("b4bfaa55-e17f-416a-b630-e7c365f00b6f"),
                Order = 2220,
                Code = "2220",
                Designation = "Venezuela",
                Code2 = "VE",
                Code3 = "VEN",
                Capital = "Caracas",
                TLD = ".ve",
                Currency = "Bolivar",
                CurrencyCode = "VEB",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Dong with code VND. Permissive checks only.
            Vietnam = new Country
            {
                Id = new Guid("451c6815-1cbf-489e-854c-03c5acad4256"),
                Order = 2230,
                Code = "2230",
                Designation = "Vietnam",
                Code2 = "VN",
                Code3 = "VNM",
                Capital = "Hanoi",
                TLD = ".vn",
                Currency = "Dong",
                CurrencyCode = "VND",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // "Kwacha" with code ZMK, beside Malawi's MWK.
            Zambia = new Country
            {
                Id = new Guid("4f074a4f-d39c-4d95-983a-9afeba3f43ff"),
                Order = 2240,
                Code = "2240",
                Designation = "Zambia",
                Code2 = "ZM",
                Code3 = "ZMB",
                Capital = "Lusaka",
                TLD = ".zm",
                Currency = "Kwacha",
                CurrencyCode = "ZMK",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };

            // Closing entry at Order 2250. Once this assignment completes the static constructor
            // returns, and every member assigned above is set before any caller can read English.
            Zimbabwe = new Country
            {
                Id = new Guid("b0d69abf-7d39-4b52-902c-b9aa760e60c1"),
                Order = 2250,
                Code = "2250",
                Designation = "Zimbabwe",
                Code2 = "ZW",
                Code3 = "ZWE",
                Capital = "Harare",
                TLD = ".zw",
                Currency = "Dollar",
                CurrencyCode = "ZWD",
                FiscalNumberRegex = @"^[\w() -]+$",
                ZipCodeRegex = @"^[\w() -]+$"
            };
        }
    }
}
