/*
 * Builds the fixed set of country reference records exposed by Countries.German. Its one static
 * constructor creates a Country for each member and fills in an identifier, a sort position, two-
 * and three-letter codes, capital, top-level domain, currency and two validation patterns. The
 * runtime runs that constructor once, the first time any static member of German is touched, so
 * every member is set before a caller can read it and later reads get the same instances. Order
 * counts up by 10 in the sequence written here, and Code repeats it as text. Most entries share
 * one permissive pattern for fiscal numbers and postal codes; some carry stricter country-specific
 * ones.
 */
using GardaRix.Domain.Entities;
using System;

namespace GardaRix.Persistence.Data
{
    public static partial class Countries
    {
        public static partial class German
        {
            /// <summary>
            /// The runtime runs this constructor once and guards it against concurrent first use,
            /// so callers need no locking to read the members. If any assignment threw, for example
            /// a Guid literal that is not 32 valid hex digits, the runtime would raise
            /// TypeInitializationException on that access and on every later one, leaving all of
            /// German unusable. Entries are written in rising Order, with gaps of 10, so a new
            /// entry can go between two others with a value such as 15 between 10 and 20.
            /// </summary>
            static German()
            {
                // First entry: Order 10, Code "10". Both patterns are the catch-all most entries
                // use. ^[\w() -]+$ accepts one or more word characters, parentheses, spaces or
                // hyphens and nothing else. "AB-12 (3)" passes. An empty value, "12.345" and "1/2"
                // fail, because the dot and slash are not in the set. It checks only which
                // characters appear, never length or layout.
                Afghanistan = new Country()
                {
                    Id = new Guid("FA11A669-681D-453F-BA23-674337E8D82F"),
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

                // Capital is free text that names three cities with their roles, so callers must
                // not treat Capital as one place name. Order 20 puts this entry second, ahead of
                // Albania, so sorting by Order gives the sequence written here, not alphabetical
                // order by Designation.
                South_Africa = new Country()
                {
                    Id = new Guid("0E943C1C-E914-4042-B2CF-37845DAAE919"),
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

                // CurrencyCode "ALL" is a three-letter currency code, not a wildcard, so code that
                // filters on CurrencyCode must compare it as plain text and never give it a
                // special meaning. Order 30 and Code "30" follow the rule used throughout: Code is
                // Order written as a string.
                Albania = new Country()
                {
                    Id = new Guid("F38F6CC2-3B21-4A06-B29F-B643401A94D6"),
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

                // Country-specific patterns. FiscalNumberRegex allows an optional DE prefix and
                // then exactly nine digits. "DE123456789" and "123456789" match; "DE12345678" does
                // not. In ZipCodeRegex the ? after {5} only makes that quantifier lazy. With both
                // anchors it still demands exactly five digits, so "10115" passes while "1011" and
                // "10115-1" fail.
                Germany = new Country()
                {
                    Id = new Guid("4F7DFCD8-3F81-42CC-B36F-5D3DBC83B83C"),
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

                // Many entries share CurrencyCode "EUR", so CurrencyCode cannot serve as a key for
                // finding one country; a lookup by it returns a group. Order 50 and Code "50" are
                // both literals here, so a renumbering must change both.
                Andorra = new Country()
                {
                    Id = new Guid("654505C5-F43F-4BD7-8541-30A57ED64515"),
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

                // Angola's patterns differ from the catch-all. FiscalNumberRegex has a start
                // anchor but no end anchor, so a value matches once its first character is an
                // ASCII letter or digit: "A!!" matches, "!A" does not. ZipCodeRegex ^[\w-]+$
                // allows only word characters and hyphens, so unlike the catch-all it rejects
                // spaces and parentheses: "1234-5" passes, "1234 5" fails.
                Angola = new Country()
                {
                    Id = new Guid("9655510A-FF58-461E-9719-C037058F10ED"),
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

                // CurrencyCode XCD also appears on Antigua and Barbuda, Dominica, Grenade,
                // Monserrate, Saint Lucia, Saint Kitts and Nevis and Saint Vincent and the
                // Grenadines. Currency only says "Dollar", so the code, not the name, tells dollar
                // currencies apart.
                Anguilla = new Country()
                {
                    Id = new Guid("39BF20AB-113B-423A-BFE4-CC1C6CB6D381"),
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

                // Capital and Currency carry bracketed notes rather than bare names, so display
                // code shows them exactly as written here. Order 80 and Code "80" keep the step of
                // 10 from the entry before.
                Antarctica = new Country()
                {
                    Id = new Guid("81716524-3790-4953-A402-B47E200F993B"),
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

                // The mark in Capital is the acute accent character ´, not the apostrophe ', so an
                // exact text search for "Saint John's" with an apostrophe will not find this
                // entry. The same character appears in the Chad, Grenade and Tonga capitals.
                Antigua_and_Barbuda = new Country()
                {
                    Id = new Guid("592078B4-3D66-4834-80F2-B954712B4719"),
                    Order = 90,
                    Code = "90",
                    Designation = "Antigua and Barbuda",
                    Code2 = "AG",
                    Code3 = "ATG",
                    Capital = "Saint John´s",
                    TLD = ".ag",
                    Currency = "Dollar",
                    CurrencyCode = "XCD",
                    FiscalNumberRegex = @"^[\w() -]+$",
                    ZipCodeRegex = @"^[\w() -]+$"
                };

                // Order 100 is the first three-digit value. As strings, "100" sorts before "20",
                // so any ordering by number must use the integer Order and not the text Code.
                Netherlands_Antilles = new Country()
                {
                    Id = new Guid("B6590BBE-CE24-40F9-B816-F6D9D536BBCC"),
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

                // Currency "Rial" also appears on Qatar (QAR), Yemen (YER), Oman (OMR) and Iran
                // (IRR). The Currency text alone cannot identify one currency; CurrencyCode SAR is
                // what sets this one apart.
                Saudi_Arabia = new Country()
                {
                    Id = new Guid("D40048FA-629F-4520-9846-183769A62D63"),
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

                // Under the catch-all FiscalNumberRegex a value such as "123 456 789" is accepted,
                // but the same digits written "123.456.789" are refused, because the dot is not
                // among the allowed characters.
                Algeria = new Country()
                {
                    Id = new Guid("9CDEC5EA-3532-451D-94E6-7F4DA5C3BE58"),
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

                // Currency "Peso" recurs for Chile, Colombia, Cuba, Philippines, Mexico, Uruguay
                // and Dominican Republic, each with its own CurrencyCode. ARS is the value to
                // compare when an Argentine amount is meant.
                Argentina = new Country()
                {
                    Id = new Guid("EE616A72-B78E-4AF8-A68D-7F2842F8DD53"),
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

                // Order 140 and Code "140" are both hard-coded and nothing here derives one from
                // the other, so moving an entry means editing both fields to keep Code equal to
                // the text of Order.
                Armenia = new Country()
                {
                    Id = new Guid("BE786BFC-DBA1-4AA2-AE09-6EE7EE331352"),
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

                // Currency "Guilder" also appears on Netherlands Antilles, but with CurrencyCode
                // ANG rather than AWG, which is another case where the Currency name is shared and
                // only the code differs.
                Aruba = new Country()
                {
                    Id = new Guid("14A03411-9B99-4EDC-B40B-219AD5C9DE93"),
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

                // CurrencyCode AUD is also set on Norfolk Island, Nauru, Kiribati and Tuvalu,
                // whose Currency text varies between "Dollar" and "Australian Dollar". Matching on
                // the name would miss some of them; matching on AUD finds all five.
                Australia = new Country()
                {
                    Id = new Guid("0BA97209-3EF2-468D-92FF-C636751BB48E"),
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

                // FiscalNumberRegex allows an optional AT, then a capital U, then exactly eight
                // digits: "ATU12345678" and "U12345678" match. A lower-case "u" fails unless the
                // caller applies a case-insensitive option. ZipCodeRegex stays the catch-all, so
                // Austrian postal codes are checked only for their character set.
                Austria = new Country()
                {
                    Id = new Guid("48EDA90F-871C-4656-A283-B1D32CEA0A8F"),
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

                // Currency "Manat" is also set for Turkmenistan with CurrencyCode TMM, so the two
                // entries differ only by code for their currency.
                Azerbaijan = new Country()
                {
                    Id = new Guid("D94D2416-3E56-4944-9FAA-A67A7C365C1E"),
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

                // Catch-all patterns. Order 190 and Code "190" continue the step of 10. The codes
                // BS and BHS are not built from the letters of the designation, so code-to-country
                // lookups must use the stored values.
                Bahamas = new Country()
                {
                    Id = new Guid("CB70BB1E-3F20-4002-8A24-A5E173C163DC"),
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

                // \w in the catch-all also covers letters and the underscore, so a purely
                // alphabetic value such as "ABC_DEF" passes as a fiscal number. The pattern limits
                // the character set only, not length or structure.
                Bangladesh = new Country()
                {
                    Id = new Guid("4EF05A8C-4F47-41B8-93DB-25C7C27C70DE"),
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

                // CurrencyCode BBD sets this dollar apart from the many other entries whose
                // Currency text is also "Dollar". Order 210 keeps it after Bangladesh and before
                // Bahrain in the sequence.
                Barbados = new Country()
                {
                    Id = new Guid("8817C169-6145-48B2-9543-111F939D9DA4"),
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

                // Order 220 places Bahrain after Barbados. The sequence comes from these Order
                // values, not from Designation or Code2, so a screen sorted by Order shows
                // Barbados first.
                Bahrain = new Country()
                {
                    Id = new Guid("ABD612DF-6D0C-425A-9627-5696DE4F8A4A"),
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

                // FiscalNumberRegex allows an optional BE, then a 0, then nine digits, which is
                // ten digits in all after the prefix. "BE0123456789" matches; "BE123456789", which
                // lacks the leading 0, fails. ZipCodeRegex is the catch-all.
                Belgium = new Country()
                {
                    Id = new Guid("B98D59FE-C7AA-430A-9C93-B7A5BDB3070D"),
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

                // Catch-all patterns. BZD is the value that tells this Currency "Dollar" apart
                // from the others. Order 240, Code "240".
                Belize = new Country()
                {
                    Id = new Guid("3A3DE6F4-5210-4510-AE3C-3FD5D8E3ACCD"),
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

                // CurrencyCode XOF is shared with Burkina Faso, Costa do Marfim, Guinea Bissau,
                // Mali, Niger, Senegal and Togo. All eight also carry the same Currency text,
                // "Franc".
                Benin = new Country()
                {
                    Id = new Guid("9356D69B-42B5-4873-B650-1326E18A5116"),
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

                // Catch-all patterns. CurrencyCode BMD, with Currency "Dollar" once again. Order
                // 260 and Code "260".
                Bermuda = new Country()
                {
                    Id = new Guid("F215875E-D4C7-45D8-B276-BF72C4B4084F"),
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

                // CurrencyCode BYR, with Currency "Ruble". Russia's entry also says "Ruble", but
                // with RUB. Order 270 continues the step.
                Belarus = new Country()
                {
                    Id = new Guid("71866C59-F265-455B-A6BF-BDB682FB091A"),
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

                // Code2 MM and Code3 MMR do not begin with the letters of Designation "Burma", so
                // codes must be looked up in the stored fields and never derived from the
                // displayed name.
                Burma = new Country()
                {
                    Id = new Guid("ED57EDB0-03D1-4AB7-B976-82C768BECA37"),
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

                // Capital names two cities and their roles in one string, like several other
                // entries, so nothing should split or geocode Capital on the belief that it holds
                // one city.
                Bolivia = new Country()
                {
                    Id = new Guid("33F1A9CE-9919-4AB8-82EE-E5FD872D406C"),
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

                // Designation keeps spaces, while the member name uses underscores. Designation is
                // the human-readable text; the member name exists only for code access.
                Bosnia_and_Herzegovina = new Country()
                {
                    Id = new Guid("A7B5615C-D82D-4DA1-A775-27B82E2F6EB6"),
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

                // Catch-all patterns, CurrencyCode BWP. Order 310 and Code "310".
                Botswana = new Country()
                {
                    Id = new Guid("57031D29-C958-4B6A-A2C4-C34C09971A9A"),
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

                // FiscalNumberRegex has two anchored alternatives. The first takes 11 digits
                // grouped 3-3-3-2, each dot or hyphen optional: "123.456.789-09" or "12345678909".
                // The second takes 14 digits grouped 2-3-3-4-2, with optional dots, slash and
                // hyphen: "12.345.678/0001-95". Each separator is optional on its own, so
                // "123.456789-09" passes too. ZipCodeRegex takes five digits, an optional hyphen
                // and three digits: "01310-100" or "01310100".
                Brazil = new Country()
                {
                    Id = new Guid("425C47AE-AD2F-4F11-865D-B564AFC0949A"),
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

                // Catch-all patterns. BND tells this Currency "Dollar" apart from the others.
                // Order 330.
                Brunei = new Country()
                {
                    Id = new Guid("8EB796CC-45E6-459B-8DDF-7F6C9C7341AD"),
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

                // FiscalNumberRegex allows an optional BG, then 9 or 10 digits. "BG123456789" and
                // "1234567890" match; 8 or 11 digits fail. ZipCodeRegex is the catch-all.
                Bulgaria = new Country()
                {
                    Id = new Guid("71DA6AE2-7DB6-4839-AE89-7FC21D3962FF"),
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

                // Another XOF entry. A query for countries using one currency, such as XOF, must
                // compare CurrencyCode, since Currency "Franc" also covers BIF, CDF, CHF and
                // others. Order 350.
                Burkina_Faso = new Country()
                {
                    Id = new Guid("E6BACAA4-48D5-44E8-9607-E8D406BB3ED3"),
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

                // CurrencyCode BIF. Currency "Franc" here does not mean XOF or XAF, which is why
                // grouping must use the code. Order 360.
                Burundi = new Country()
                {
                    Id = new Guid("EBB82E34-29B3-4A32-A45F-177AEF14B927"),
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

                // Code3 and CurrencyCode are both "BTN" here, so a search across both fields at
                // once could return this entry for either meaning. Order 370.
                Bhutan = new Country()
                {
                    Id = new Guid("5857678C-EE49-4731-BACE-6BC20FF0A178"),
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

                // Catch-all patterns, CurrencyCode CVE. Order 380 and Code "380".
                Cape_Verde = new Country()
                {
                    Id = new Guid("B1ABED20-F3E5-4A05-9E52-6854BE36F438"),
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

                // CurrencyCode XAF is shared with Chad, Congo-Brazzaville, Gabon, Equatorial
                // Guinea and Central African Republic, all with Currency "Franc".
                Cameroon = new Country()
                {
                    Id = new Guid("60CB18D6-C430-4F14-AFAA-894F5DB38F03"),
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

                // Code2 KH and Code3 KHM, whose letters differ from the start of Designation.
                // Catch-all patterns. Order 400.
                Cambodia = new Country()
                {
                    Id = new Guid("6ED069D6-76A7-45BF-9D3E-3D2A19DEBBA0"),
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

                // Under the catch-all ZipCodeRegex a postal code such as "K1A 0B1" passes, but so
                // does any other mix of letters, digits, spaces and hyphens, for example
                // "ABCDEFG".
                Canada = new Country()
                {
                    Id = new Guid("F1FF75FC-4388-4955-A7AA-BF12B5349848"),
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

                // Another "Rial" entry, with CurrencyCode QAR. Order 420 places it among the C
                // entries, not the Q entries.
                Qatar = new Country()
                {
                    Id = new Guid("1B84B622-D8C6-4805-BBB0-C4BD85DD51DC"),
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

                // Order 430 puts Kazakhstan among the C entries, so the stored sequence follows
                // its own Order values and not the English names.
                Kazakhstan = new Country()
                {
                    Id = new Guid("BE4D3781-DFA0-40FB-AB06-1DEBF5BF0EDD"),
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

                // Capital uses the acute accent ´ as its apostrophe, as in some other capitals
                // here, so exact searches need that character. XAF entry.
                Chad = new Country()
                {
                    Id = new Guid("44594A1C-CC05-40A0-AB2E-800756F1FFA3"),
                    Order = 440,
                    Code = "440",
                    Designation = "Chad",
                    Code2 = "TD",
                    Code3 = "TCD",
                    Capital = "N´Djamena",
                    TLD = ".td",
                    Currency = "Franc",
                    CurrencyCode = "XAF",
                    FiscalNumberRegex = @"^[\w() -]+$",
                    ZipCodeRegex = @"^[\w() -]+$"
                };

                // Capital lists two cities and their roles. Currency "Peso" again, told apart by
                // CLP.
                Chile = new Country()
                {
                    Id = new Guid("9B4AD9D9-DC2C-4787-96C8-60F05003BB5F"),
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

                // Currency holds two words, "Yuan Renminbi", so the Currency field is free text of
                // varying length, not a one-word name.
                China = new Country()
                {
                    Id = new Guid("C7BB9654-2A93-4906-B419-35B1A9BE2617"),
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

                // FiscalNumberRegex allows an optional CY, then eight digits, then a capital L:
                // "CY12345678L" matches, while "CY123456789" (digit in the last place) fails.
                // ZipCodeRegex is the catch-all.
                Cyprus = new Country()
                {
                    Id = new Guid("AA5BA360-50DC-4176-9445-A333FD345E07"),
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

                // Catch-all patterns, CurrencyCode COP. Order 480 and Code "480".
                Colombia = new Country()
                {
                    Id = new Guid("86043634-35C1-4D6F-B026-8EDC5B361A4E"),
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

                // Code2 KM and Code3 COM share no first letter with each other, so neither code
                // can be derived from the other. XAF is not used here; CurrencyCode is KMF.
                Comoros = new Country()
                {
                    Id = new Guid("3E319BB5-D55F-4458-A9A8-1407254AF9AC"),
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

                // Designation is hyphenated, "Congo-Brazzaville", while the member name uses an
                // underscore; a text lookup must use the hyphen form.
                Congo_Brazzaville = new Country()
                {
                    Id = new Guid("456A1913-E53D-43DB-B48B-33588F5A85F6"),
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

                // CurrencyCode CDF, unlike the XAF used by the neighbouring Congo entry, so these
                // two similarly named entries fall into different currency groups.
                Congo_Kinshasa = new Country()
                {
                    Id = new Guid("6C6B077B-1D72-4A29-9367-AE502B828136"),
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

                // Catch-all patterns, CurrencyCode KRW. Order 520 keeps it among the C entries.
                South_Korea = new Country()
                {
                    Id = new Guid("23749287-188A-4AC3-8DC3-145EE2F50297"),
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

                // Code2 CI and Code3 CIV do not spell Designation's initials. This is an XOF
                // entry.
                Costa_do_Marfim = new Country()
                {
                    Id = new Guid("931B8FC4-411B-4E3B-A5CE-9E17643B9F50"),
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

                // Catch-all patterns, CurrencyCode CRC. Order 540 and Code "540".
                Costa_Rica = new Country()
                {
                    Id = new Guid("E700D196-08FC-4C2C-B73E-03D8DCDAABF9"),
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

                // Catch-all patterns. Code2 HR and Code3 HRV do not start with the letters of the
                // designation. Order 550.
                Croatia = new Country()
                {
                    Id = new Guid("657FE488-3408-4DDA-BE22-2FA9BD83D6CB"),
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

                // Currency "Peso" again, here with CurrencyCode CUP. Order 560.
                Cuba = new Country()
                {
                    Id = new Guid("66CCFA60-0D22-4EEA-BB0F-7FC2A1084C4A"),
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

                // FiscalNumberRegex allows an optional DK, then exactly eight digits: "DK12345678"
                // matches, "DK1234567" fails. ZipCodeRegex is the catch-all. Faroe Islands and
                // Greenland share CurrencyCode DKK but not this fiscal pattern.
                Denmark = new Country()
                {
                    Id = new Guid("EDBCC5D2-8D1E-4FE6-B71F-FF174DFFA6E1"),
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

                // "Dominica" is also the start of "Dominican Republic", so a prefix search on
                // Designation returns both. Code2 DM and DO tell them apart.
                Dominica = new Country()
                {
                    Id = new Guid("FC4F8BAD-4500-4CCC-B3DA-9594D4BD79DB"),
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

                // Catch-all patterns. Currency "Pound" is also used for Gibraltar, Falkland
                // Islands, Lebanon, Syria, Sudan and United Kingdom, each with a different code.
                Egypt = new Country()
                {
                    Id = new Guid("6A9FAA0A-A09C-4168-AFA4-9D6CBE2E0E29"),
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

                // Currency "Dirham" is also set for Morocco, but with MAD instead of AED.
                United_Arab_Emirates = new Country()
                {
                    Id = new Guid("19D1BEB8-C994-40DD-B40B-7E5D5602E87C"),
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

                // CurrencyCode USD with Currency "Dollar". The USD group here includes places
                // outside the United States, so USD does not imply Code2 "US".
                Ecuador = new Country()
                {
                    Id = new Guid("22C7590D-4806-420A-82BA-57F762D34EB0"),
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

                // Catch-all patterns, CurrencyCode ERN. Order 620 and Code "620".
                Eritrea = new Country()
                {
                    Id = new Guid("55E30A35-0A82-4C59-81CF-774CA81B3F2F"),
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

                // FiscalNumberRegex allows an optional SK, then exactly ten digits. ZipCodeRegex
                // takes four digits, one whitespace character and three digits: "811 01" fails,
                // "8110 123" passes, and "8110123" without the space fails.
                Slovakia = new Country()
                {
                    Id = new Guid("5E4B3C25-6489-4472-B128-9FD3283571DD"),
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

                // FiscalNumberRegex allows an optional SI, then eight digits. ZipCodeRegex is
                // split by its top-level |: the first branch ^(\d{4}?$) needs exactly four digits,
                // as in "1000". The second branch ([A-Z]{2}-\d{4}?)$ has no start anchor, so any
                // value that ends in two capitals, a hyphen and four digits passes, such as
                // "SI-1000", and so does "xSI-1000".
                Slovenia = new Country()
                {
                    Id = new Guid("3BAA76E8-AF46-44DE-8437-739CBCF39600"),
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

                // FiscalNumberRegex allows an optional ES, then eight digits and one letter of
                // either case: "ES12345678Z" and "12345678z" match, while a letter in the first
                // place fails. ZipCodeRegex needs exactly five digits, as in "28001".
                Spain = new Country()
                {
                    Id = new Guid("1ED82771-B814-44E7-832E-2CB8E2683563"),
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

                // FiscalNumberRegex takes nine digits grouped 3-2-4, with each hyphen optional:
                // "123-45-6789" and "123456789" match. ZipCodeRegex takes five digits, optionally
                // followed by a hyphen and four digits: "12345" and "12345-6789" pass, while
                // "12345-678" fails.
                United_States = new Country()
                {
                    Id = new Guid("BB5DFFFE-5BCC-4A8C-8C3C-F693413C24E4"),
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

                // FiscalNumberRegex allows an optional EE, then nine digits. ZipCodeRegex needs
                // exactly five digits, here written without the lazy ? some other entries carry;
                // the effect is the same.
                Estonia = new Country()
                {
                    Id = new Guid("BB7322F3-0CEC-422A-806C-7C64C930AA58"),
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

                // Catch-all patterns, CurrencyCode ETB. Order 680 and Code "680".
                Ethiopia = new Country()
                {
                    Id = new Guid("3D3FF3EE-DA44-4486-AFC8-00C969C39A78"),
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

                // CurrencyCode DKK, like Denmark and Greenland, but the catch-all patterns apply
                // here, so Danish fiscal rules are not enforced for this entry.
                Faroe_Islands = new Country()
                {
                    Id = new Guid("0098EDBD-8902-4969-956E-99BD41E46B62"),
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

                // Catch-all patterns, CurrencyCode FJD. Order 700.
                Fiji = new Country()
                {
                    Id = new Guid("84D0D457-52B4-4F56-AE7C-42EE48B4C8CC"),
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

                // Currency "Peso" again, with PHP. Code2 PH and Code3 PHL. Order 710.
                Philippines = new Country()
                {
                    Id = new Guid("150F5637-E321-4915-B731-034E0324AEFD"),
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

                // FiscalNumberRegex allows an optional FI, then eight digits. ZipCodeRegex needs
                // exactly five digits: "00100" passes, and a leading zero is kept because the
                // value is text.
                Finland = new Country()
                {
                    Id = new Guid("AAD65329-1AE6-4B1A-919E-1B8A91623A47"),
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

                // FiscalNumberRegex allows an optional FR, then two characters that are each a
                // digit or a capital letter, then nine digits: "FR12345678901" and "FRAB123456789"
                // match. ZipCodeRegex needs exactly five digits.
                France = new Country()
                {
                    Id = new Guid("146DA2E5-3659-47FB-AB78-7B74BC23AC07"),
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

                // XAF entry with catch-all patterns. Order 740 and Code "740".
                Gabon = new Country()
                {
                    Id = new Guid("C70292DA-4675-4125-8F1C-9993498E546A"),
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

                // Catch-all patterns, CurrencyCode GMD. Order 750.
                Gambia = new Country()
                {
                    Id = new Guid("A639D4A6-A91F-443F-AD62-63C6F35ECA5A"),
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

                // Catch-all patterns, CurrencyCode GHS. Order 760 and Code "760".
                Ghana = new Country()
                {
                    Id = new Guid("E26C8CB0-6ABB-4A07-B758-0F4409E673E9"),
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

                // Code2 GE is the value stored here; the codes must be looked up from these fields
                // rather than guessed from the name. Order 770.
                Georgia = new Country()
                {
                    Id = new Guid("A264E56A-A832-48DB-8F6B-3CAE335917D7"),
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

                // CurrencyCode GBP, as for United Kingdom and British Indian Ocean Territory,
                // while Currency reads "Pound Sterling" here and "Pound" for United Kingdom, so
                // only the code groups them reliably.
                South_Georgia_and_the_South_Sandwich_Islands = new Country()
                {
                    Id = new Guid("4DFC08EF-EFC9-4E6B-9B3C-D441AB56373F"),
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

                // Capital holds the same text as Designation, so a search over both fields returns
                // this entry twice unless results are de-duplicated.
                Gibraltar = new Country()
                {
                    Id = new Guid("4ADDC87C-88FB-4059-8DAC-84EE383D2348"),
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

                // Capital uses the acute accent ´ as its apostrophe. XCD entry. Designation is
                // used exactly as stored for display and lookups.
                Grenade = new Country()
                {
                    Id = new Guid("1F96FC9C-2176-4604-8D39-0529B401B220"),
                    Order = 800,
                    Code = "800",
                    Designation = "Grenade",
                    Code2 = "GD",
                    Code3 = "GRD",
                    Capital = "Saint George´s",
                    TLD = ".gd",
                    Currency = "Dollar",
                    CurrencyCode = "XCD",
                    FiscalNumberRegex = @"^[\w() -]+$",
                    ZipCodeRegex = @"^[\w() -]+$"
                };

                // An EUR entry that keeps the catch-all fiscal and postal patterns, so being in
                // the euro group does not mean a strict pattern applies.
                Greece = new Country()
                {
                    Id = new Guid("39BF0040-601B-493C-939E-E5C2A7D40321"),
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

                // Capital carries an alternative name in parentheses. CurrencyCode DKK is shared
                // with Denmark and Faroe Islands.
                Greenland = new Country()
                {
                    Id = new Guid("06B8D359-8905-4023-A3D4-E5B8F574D81A"),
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

                // EUR entry with catch-all patterns. Order 830 and Code "830".
                Guadeloupe = new Country()
                {
                    Id = new Guid("B93A6630-0EC4-4F0C-B42F-F1486F418F3F"),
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

                // Designation is used exactly as stored. USD entry with catch-all patterns.
                Guame = new Country()
                {
                    Id = new Guid("BD52F9F1-A485-4F7E-9A9D-F86A403FC5F3"),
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

                // Capital equals Designation, as for several other entries. Catch-all patterns,
                // CurrencyCode GTQ.
                Guatemala = new Country()
                {
                    Id = new Guid("3DD94B9E-DDE1-4736-AB44-AC8C811DADE4"),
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

                // Designation "Guiana" also appears inside "French Guiana", the next entry, so a
                // substring search returns both; Code2 GY and GF tell them apart.
                Guiana = new Country()
                {
                    Id = new Guid("E3158705-65CE-4482-AB8B-D5006853C919"),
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

                // EUR entry. Its Order 870 places it directly after the entry with a similar name.
                French_Guiana = new Country()
                {
                    Id = new Guid("34060152-B974-4A44-AE8D-21D461EB4F88"),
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

                // "Guinea" also appears inside Equatorial Guinea, Guinea Bissau and Papua New
                // Guinea, so substring searches on Designation must expect several hits.
                Guinea = new Country()
                {
                    Id = new Guid("DC81B1A5-E93F-4D22-BCAF-4109E1C18F3E"),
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

                // XAF entry. Code2 GQ and Code3 GNQ do not follow the letters of the designation.
                Equatorial_Guinea = new Country()
                {
                    Id = new Guid("91EB0C51-876C-4FCE-AE32-FC66CD033612"),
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

                // Designation uses a space where the member name has an underscore. XOF entry.
                Guinea_Bissau = new Country()
                {
                    Id = new Guid("9AEFF3A7-89EB-4305-8F54-BA308CE820AE"),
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

                // Catch-all patterns, CurrencyCode HTG. Order 910 and Code "910".
                Haiti = new Country()
                {
                    Id = new Guid("974E1D3B-657C-4D9A-9158-1F58D23C6057"),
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

                // Catch-all patterns, CurrencyCode HNL. Order 920.
                Honduras = new Country()
                {
                    Id = new Guid("565E8313-9CA1-4259-A1A3-C1FDF3A0706B"),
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

                // Currency is the two-word text "Hong Kong Dollar", unlike the plain "Dollar" on
                // most dollar entries, so matching on Currency text is unreliable.
                Hong_Kong = new Country()
                {
                    Id = new Guid("608DECF7-71EE-4851-9C03-B9DF0E9A568E"),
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

                // FiscalNumberRegex allows an optional HU, then eight digits: "HU12345678"
                // matches. ZipCodeRegex is the catch-all.
                Hungary = new Country()
                {
                    Id = new Guid("6B044564-56DA-4193-937C-BF8ACAF3056A"),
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

                // Another "Rial" entry, CurrencyCode YER. Order 950 places it among the H and N
                // entries.
                Yemen = new Country()
                {
                    Id = new Guid("0A9DCEBB-4D3F-4059-8A99-6F920C8EF8B1"),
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

                // Capital "Kingston" also appears on Jamaica, so Capital is not unique and cannot
                // identify a country.
                Norfolk_Island = new Country()
                {
                    Id = new Guid("8CDA8366-7912-42C7-9F06-583568B628F5"),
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

                // Catch-all patterns, CurrencyCode KYD. Code2 KY does not begin with the letter of
                // the designation.
                Cayman_Islands = new Country()
                {
                    Id = new Guid("3C2FD506-124B-4090-BFE5-83280E719508"),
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

                // CurrencyCode NZD is also set for Niue, New Zealand and Tokelau.
                Cook_Islands = new Country()
                {
                    Id = new Guid("987CBCA0-00E0-4D22-A509-179A6A0CB16B"),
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

                // Currency "Pound" with FKP. Catch-all patterns. Order 990.
                Falkland_Islands = new Country()
                {
                    Id = new Guid("2A038036-A19F-43B6-B4E7-94E7BF5BC405"),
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

                // TLD ".us" is the same as on United States, so TLD is not unique across entries
                // and cannot serve as a key.
                United_States_Minor_Outlying_Islands = new Country()
                {
                    Id = new Guid("7109E368-7894-4081-A1DE-842F0433C695"),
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

                // Catch-all patterns, CurrencyCode SBD. Order 1010 and Code "1010".
                Solomon_Islands = new Country()
                {
                    Id = new Guid("37F8BB01-A38D-448A-B68D-72201017E49E"),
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

                // USD entry with catch-all patterns. Order 1020.
                US_Virgin_Islands = new Country()
                {
                    Id = new Guid("5549AF5F-A030-43FC-B708-F4E9358F5108"),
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

                // USD entry with Code2 VG and TLD ".vg". Order 1030.
                British_Virgin_Islands = new Country()
                {
                    Id = new Guid("2E29982E-8DDC-43DA-B41C-BDC6EFC04117"),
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

                // Catch-all patterns, CurrencyCode INR. Order 1040 and Code "1040".
                India = new Country()
                {
                    Id = new Guid("80386640-A12E-4126-8299-88FD0FE127A5"),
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

                // Catch-all patterns, CurrencyCode IDR. Order 1050.
                Indonesia = new Country()
                {
                    Id = new Guid("A5BA1E13-B530-45FA-B9F2-30233F3D182E"),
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

                // Another "Rial" entry, CurrencyCode IRR. Order 1060 and Code "1060".
                Iran = new Country()
                {
                    Id = new Guid("BA52FE5E-4AB8-47F1-B7AB-9E75109258FB"),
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

                // Catch-all patterns, CurrencyCode IQD. Order 1070.
                Iraq = new Country()
                {
                    Id = new Guid("ED4D2B68-5B35-4E2D-BF55-F48BD6372D6C"),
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

                // FiscalNumberRegex allows an optional IE, then one digit, a capital S, five
                // digits and a capital L: "IE1S12345L" matches. ZipCodeRegex takes three capital
                // letters or digits, one whitespace character and four more: "D02 X285" passes,
                // "D02X285" fails.
                Ireland = new Country()
                {
                    Id = new Guid("21468145-7DF3-49CD-A50E-5579D1F0221D"),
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

                // Catch-all patterns, CurrencyCode ISK. Order 1090.
                Iceland = new Country()
                {
                    Id = new Guid("F426F3BB-8CE3-4387-A1A4-8911ADA46A5E"),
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

                // Catch-all patterns, CurrencyCode ILS. Order 1100 and Code "1100".
                Israel = new Country()
                {
                    Id = new Guid("87826477-E491-4D76-BD89-DDDECD50E4FF"),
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

                // FiscalNumberRegex allows an optional IT, then exactly eleven digits.
                // ZipCodeRegex needs exactly five digits: "00184" passes, "0018" fails.
                Italy = new Country()
                {
                    Id = new Guid("BC321002-46B1-41DB-A667-20CC551795E2"),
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

                // Capital "Kingston" is shared with Norfolk Island. Catch-all patterns,
                // CurrencyCode JMD.
                Jamaica = new Country()
                {
                    Id = new Guid("960E4B9E-1188-4123-B085-E3EDD435080F"),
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

                // Catch-all patterns, CurrencyCode JPY. Order 1130.
                Japan = new Country()
                {
                    Id = new Guid("CE4541C4-6BD3-4328-80F7-2982453B91E6"),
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

                // Capital equals Designation. Currency "Franc" with DJF, outside the XOF and XAF
                // groups.
                Djibouti = new Country()
                {
                    Id = new Guid("39C5EF62-E15E-4681-BD9F-B87693242817"),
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

                // Catch-all patterns, CurrencyCode JOD. Order 1150.
                Jordan = new Country()
                {
                    Id = new Guid("88098E06-4A87-4D0F-82DD-E63A16F52679"),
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

                // Capital equals Designation. Catch-all patterns, CurrencyCode KWD.
                Kuwait = new Country()
                {
                    Id = new Guid("CEB5340C-16D2-424F-963D-09356C7790AD"),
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

                // Catch-all patterns, CurrencyCode LAK. Order 1170 and Code "1170".
                Laos = new Country()
                {
                    Id = new Guid("0F9A482E-8559-4A7C-AA17-5FC355BD20FC"),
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

                // Catch-all patterns, CurrencyCode LSL. Order 1180.
                Lesotho = new Country()
                {
                    Id = new Guid("2B940131-17E0-4DD5-AA59-BA9FAB8F4130"),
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

                // FiscalNumberRegex allows an optional LV, then eleven digits. ZipCodeRegex needs
                // two capital letters, a hyphen and four digits: "LV-1050" passes, while "1050"
                // alone or "lv-1050" fails.
                Latvia = new Country()
                {
                    Id = new Guid("FC6D5E51-9E7F-473F-9DC2-C7FE36C276C0"),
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

                // Currency "Pound" with LBP. Catch-all patterns. Order 1200.
                Lebanon = new Country()
                {
                    Id = new Guid("D058774F-8E60-42E6-849C-5634757AB79B"),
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

                // Catch-all patterns, CurrencyCode LRD. Order 1210 and Code "1210".
                Liberia = new Country()
                {
                    Id = new Guid("96648D11-776F-4245-AACD-5B8FBDE2F425"),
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

                // Catch-all patterns, CurrencyCode LYD. Order 1220.
                Libya = new Country()
                {
                    Id = new Guid("EC07C533-7C54-435B-B789-C7528F8B8230"),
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

                // CurrencyCode CHF is shared with Switzerland, while Currency "Franc" also appears
                // on XOF, XAF and other entries.
                Liechtenstein = new Country()
                {
                    Id = new Guid("84395438-C1BE-4500-9168-FAE35C6E82A4"),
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

                // FiscalNumberRegex allows an optional LT, then 9 or 12 digits: "LT123456789" and
                // "LT123456789012" match, while 10 or 11 digits fail. ZipCodeRegex needs two
                // capitals, a hyphen and five digits, as in "LT-01100".
                Lithuania = new Country()
                {
                    Id = new Guid("EE8F4BB8-205A-4BAC-8153-AB377939A38C"),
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

                // FiscalNumberRegex allows an optional LU, then eight digits. ZipCodeRegex is the
                // catch-all. Capital equals Designation.
                Luxembourg = new Country()
                {
                    Id = new Guid("00BEF0C0-43E5-417A-91C1-03987274504C"),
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

                // Capital equals Designation. Catch-all patterns, CurrencyCode MOP.
                Macau = new Country()
                {
                    Id = new Guid("92F9934E-A1B0-4CC2-90FB-D40EB2E7FDF0"),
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

                // Code3 and CurrencyCode are both "MKD", so a search across both fields can match
                // this entry either way.
                Macedonia = new Country()
                {
                    Id = new Guid("AF83D53A-A590-4CDC-9F8E-F035C1ABFD16"),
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

                // Catch-all patterns, CurrencyCode MGA. Order 1280.
                Madagascar = new Country()
                {
                    Id = new Guid("947D3C9F-0734-4FF7-BE17-3AD9A585414E"),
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

                // Capital lists two cities with their roles, like other multi-capital entries.
                Malaysia = new Country()
                {
                    Id = new Guid("23BD0331-52FE-471F-95B0-0CD3D5158E4C"),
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

                // Currency "Kwacha" also appears on Zambia, with ZMK instead of MWK.
                Malawi = new Country()
                {
                    Id = new Guid("3E68C351-04CC-4C35-8EAF-1E6EA3BBB40D"),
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

                // Catch-all patterns, CurrencyCode MVR. Order 1310.
                Maldives = new Country()
                {
                    Id = new Guid("54C6A80E-E34A-4520-88BD-E426232209F7"),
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

                // XOF entry with catch-all patterns. Order 1320 and Code "1320".
                Mali = new Country()
                {
                    Id = new Guid("ED1C4390-D17B-4DAF-BE47-A1DF2D101A74"),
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

                // FiscalNumberRegex allows an optional MT, then eight digits. ZipCodeRegex takes
                // three capital letters or digits, one whitespace character and four digits: "ABC
                // 1234" passes, "ABC1234" fails. Currency "Lira" is shared in name with Turkey.
                Malta = new Country()
                {
                    Id = new Guid("11F4F316-53AC-4C0B-8E77-A50B03611F77"),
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

                // USD entry. Code2 MP and Code3 MNP do not follow the designation's initials.
                Northern_Mariana_Islands = new Country()
                {
                    Id = new Guid("CD2AE62C-3165-441A-9B91-6AF2796BD07E"),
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

                // Currency "Dirham", as for United Arab Emirates, but with MAD.
                Morocco = new Country()
                {
                    Id = new Guid("0741778A-B63D-40DF-8EB4-C2BAF3DA9E4E"),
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

                // EUR entry with catch-all patterns. Order 1360.
                Martinique = new Country()
                {
                    Id = new Guid("5D6A9681-21CA-4CC9-B071-35541BC6FEA3"),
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

                // Currency "Rupee" is also used for India, Nepal, Pakistan, Seychelles and Sri
                // Lanka, each with its own code.
                Mauritius = new Country()
                {
                    Id = new Guid("C1F1D77C-00B1-4937-B57C-D2C4CC538218"),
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

                // The designation is close to Mauritius, just before it; Code2 MR and MU separate
                // the two.
                Mauritania = new Country()
                {
                    Id = new Guid("09BA5034-2AEE-4101-987C-9449C6B96184"),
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

                // Code2 YT and Code3 MYT start with different letters. EUR entry.
                Mayotte = new Country()
                {
                    Id = new Guid("DBDB4C0A-0749-412B-A85D-88E29389FDFC"),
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

                // Capital equals Designation. Currency "Peso" with MXN.
                Mexico = new Country()
                {
                    Id = new Guid("6B19618B-CC72-4AD8-B350-7085C1B4BE89"),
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

                // Code2 FM does not match the designation's initial. USD entry.
                Micronesia = new Country()
                {
                    Id = new Guid("39A3AA10-61F6-49EF-B7B4-78A3872214C7"),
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

                // FiscalNumberRegex allows an optional MZ, then exactly nine digits. ZipCodeRegex
                // needs exactly four digits: "1100" passes, "110" fails. It is one of the few
                // non-European entries with specific patterns.
                Mozambique = new Country()
                {
                    Id = new Guid("16FCD7F2-E885-48D8-9F8E-9D224CC36F32"),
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

                // Catch-all patterns, CurrencyCode MDL. Order 1430.
                Moldavia = new Country()
                {
                    Id = new Guid("A34883F0-E046-4CF3-97F3-98B80EC5FCE8"),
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

                // Capital equals Designation. EUR entry with catch-all patterns.
                Monaco = new Country()
                {
                    Id = new Guid("24853202-0A3B-4B69-A01E-0A46AC74E01A"),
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

                // Catch-all patterns, CurrencyCode MNT. Order 1450.
                Mongolia = new Country()
                {
                    Id = new Guid("F990EB0C-2674-450D-99C8-20CF4F04538A"),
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

                // XCD entry. Designation is stored exactly as it must be searched.
                Monserrate = new Country()
                {
                    Id = new Guid("78DDBE30-0144-4DDD-AE31-76B71523992E"),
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

                // Catch-all patterns, CurrencyCode NAD. Order 1470.
                Namibia = new Country()
                {
                    Id = new Guid("DB8EC14B-2990-49CC-B17A-D03B6D7A4278"),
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

                // AUD entry with Currency "Dollar". Order 1480 and Code "1480".
                Nauru = new Country()
                {
                    Id = new Guid("ED5C84EA-A2E5-442A-9A1E-D30895829665"),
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

                // Another "Rupee" entry, with NPR. Order 1490.
                Nepal = new Country()
                {
                    Id = new Guid("BDB89D94-61CC-4544-B9E2-BF85535AE89F"),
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

                // Catch-all patterns, CurrencyCode NIO. Order 1500 and Code "1500".
                Nicaragua = new Country()
                {
                    Id = new Guid("C14CA153-4CEF-4BAA-B3AF-620EEA3122B9"),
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

                // "Niger" is also the start of "Nigeria", the next entry, so prefix searches
                // return both. XOF entry.
                Niger = new Country()
                {
                    Id = new Guid("31A92A15-551C-4062-A4A7-16EFF68671BF"),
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

                // Catch-all patterns, CurrencyCode NGN. Order 1520.
                Nigeria = new Country()
                {
                    Id = new Guid("A821AB12-DAB6-4DA5-9D51-AA348A49AB3A"),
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

                // NZD entry. Code2 NU, with the matching TLD ".nu".
                Niue = new Country()
                {
                    Id = new Guid("D917F0E1-D1B7-4E9B-BD4C-025720287DC9"),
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

                // Currency "Krone" is also used for Denmark, Faroe Islands and Greenland, but the
                // code here is NOK.
                Norway = new Country()
                {
                    Id = new Guid("75AB4A5B-CE72-4641-B1EF-A3316502D54A"),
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

                // CurrencyCode XPF is shared with French Polynesian, whose Currency text reads
                // "CFP Franc".
                New_Caledonia = new Country()
                {
                    Id = new Guid("A67C49BD-F763-44C3-9358-3F737343A7EE"),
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

                // NZD entry. Catch-all patterns. Order 1560 and Code "1560".
                New_Zealand = new Country()
                {
                    Id = new Guid("4F89A992-6D81-4EFF-9A85-0CDB2AA9B849"),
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

                // Another "Rial" entry, with OMR. Order 1570.
                Oman = new Country()
                {
                    Id = new Guid("4307DE78-D76C-45AF-825A-5039E28434C2"),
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

                // FiscalNumberRegex allows an optional NL, then nine digits, a capital B and two
                // digits: "NL123456789B01" matches. ZipCodeRegex needs a first digit from 1 to 9
                // and three more digits, then an optional whitespace character and two optional
                // letters of either case: "1234 AB", "1234ab" and "1234" pass, while "0123 AB"
                // fails.
                Netherlands = new Country()
                {
                    Id = new Guid("7DDE6516-C48D-45E7-B2E0-6B448243A6DD"),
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

                // USD entry with catch-all patterns. Order 1590.
                Palau = new Country()
                {
                    Id = new Guid("7A015AF0-910A-484F-B7EC-200DA7321F7E"),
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

                // Capital equals Designation. Catch-all patterns, CurrencyCode PAB.
                Panama = new Country()
                {
                    Id = new Guid("352C78CC-9A89-4EE4-B7D5-B741946B26FC"),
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

                // Catch-all patterns, CurrencyCode PGK. Order 1610.
                Papua_New_Guinea = new Country()
                {
                    Id = new Guid("2A9D745E-FEE4-4E6D-858D-C4D520A27F87"),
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

                // Another "Rupee" entry, with PKR. Order 1620.
                Pakistan = new Country()
                {
                    Id = new Guid("62F444CB-FF14-44AB-8E8F-ECBF5C4ABD37"),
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

                // Catch-all patterns, CurrencyCode PYG. Order 1630 and Code "1630".
                Paraguay = new Country()
                {
                    Id = new Guid("934FDF9F-9FC0-4331-BB87-0B9AC4FE2C8E"),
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

                // Catch-all patterns, CurrencyCode PEN. Order 1640.
                Peru = new Country()
                {
                    Id = new Guid("D9A8B7C0-007E-4E1B-AA21-E292DDA75CA4"),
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

                // CurrencyCode XPF, shared with New Caledonia, whose Currency text is just
                // "Franc".
                French_Polynesian = new Country()
                {
                    Id = new Guid("2A65B377-7F6F-47EE-BCF3-4E05CF2DCA8D"),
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

                // FiscalNumberRegex allows an optional PL, then ten digits. ZipCodeRegex needs two
                // digits, a hyphen and three digits: "00-950" passes, while "00950" without the
                // hyphen fails.
                Poland = new Country()
                {
                    Id = new Guid("8DBEAD68-F659-4316-BD47-A894E668553F"),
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

                // USD entry with catch-all patterns. Order 1670.
                Puerto_Rico = new Country()
                {
                    Id = new Guid("185D491A-B020-44E0-98FD-EC4528390BC9"),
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

                // FiscalNumberRegex allows an optional PT, then nine digits. ZipCodeRegex needs
                // four digits, a hyphen and three digits, so "1000-001" passes but "1000" alone
                // fails here, unlike the two regional entries after it.
                Portugal = new Country()
                {
                    Id = new Guid("E7E8C325-A0D4-4908-B148-508ED750676A"),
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

                // Code2 "PT-MA" and Code3 "PRT-MA" are longer than two and three characters, so
                // consumers must not assume fixed code lengths. ZipCodeRegex makes the suffix
                // optional: "9000" and "9000-001" both pass. The fiscal pattern matches
                // Portugal's.
                Portugal___Autonomous_Region_of_Madeira = new Country()
                {
                    Id = new Guid("6CA6A849-7D81-4284-B948-44F87E49C47B"),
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

                // Same code shape and patterns as the entry above. TLD ".pt" appears on three
                // entries, so TLD cannot pick out one of them.
                Portugal___Autonomous_Region_of_the_Azores = new Country()
                {
                    Id = new Guid("4AD7CFDE-F5D9-4EBD-B9E2-5144D74BD923"),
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

                // Currency "Shilling" is also used for Tanzania and Uganda, with KES separating
                // this one.
                Kenya = new Country()
                {
                    Id = new Guid("2CC87479-29E0-4734-8489-34C319C9446D"),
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

                // Currency "Som" also appears on Uzbekistan, but with UZS instead of KGS.
                Kyrgyzstan = new Country()
                {
                    Id = new Guid("92EF18D4-8C47-4879-90DE-435C564B34AE"),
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

                // AUD entry whose Currency text says "Australian Dollar", unlike the plain
                // "Dollar" on Nauru and Tuvalu.
                Kiribati = new Country()
                {
                    Id = new Guid("148DBB54-77A1-4F61-9A36-066921C33102"),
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

                // FiscalNumberRegex allows an optional GB, then 9 digits, 12 digits, or two
                // capitals and three digits: "GB123456789", "GB123456789012" and "GBGD123" match.
                // ZipCodeRegex needs an outward part of one or two letters with digits and at most
                // one trailing letter, from limited letter sets, then exactly one space and a
                // digit with two letters, or the literal "GIR 0AA": "SW1A 1AA" passes, "SW1A1AA"
                // fails. TLD ".uk" differs from Code2 "GB".
                United_Kingdom = new Country()
                {
                    Id = new Guid("1F65495D-4214-42A8-9213-AA006A880064"),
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

                // XAF entry with catch-all patterns. Order 1750 and Code "1750".
                Central_African_Republic = new Country()
                {
                    Id = new Guid("561AEECF-868B-4198-9ED6-88B4EAD89591"),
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

                // FiscalNumberRegex allows an optional CZ, then 8 to 10 digits. ZipCodeRegex needs
                // four digits, one whitespace character and three digits, the same pattern as
                // Slovakia and Sweden.
                Czech_Republic = new Country()
                {
                    Id = new Guid("EBD0FE6B-9D70-4896-A708-40AA34B65B79"),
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

                // Currency "Peso" with DOP. Its designation begins with "Dominica", another
                // entry's whole name.
                Dominican_Republic = new Country()
                {
                    Id = new Guid("6AAC4558-20CF-4C27-84C4-083FB15F619E"),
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

                // Designation is used exactly as stored. Code2 RE and Code3 REU identify this EUR
                // entry.
                Meeting = new Country()
                {
                    Id = new Guid("11E7296C-EB76-439F-AE09-3D78B6DA3C08"),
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

                // FiscalNumberRegex allows an optional RO, then 2 to 10 digits: "RO12" matches,
                // while "RO1" and eleven digits fail. ZipCodeRegex needs exactly five digits.
                Romania = new Country()
                {
                    Id = new Guid("038A51AD-7243-4631-8A31-2BA7B20370F9"),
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

                // Currency "Franc" with RWF. Catch-all patterns. Order 1800.
                Rwanda = new Country()
                {
                    Id = new Guid("5C996D87-1926-436B-8BD3-AF4D455E2AF0"),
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

                // Currency "Ruble" with RUB, the same name as Belarus's but a different code.
                Russia = new Country()
                {
                    Id = new Guid("5577F653-FE0C-48E5-A1EA-A7079C16E4D5"),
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

                // Both the member name and Designation start with a lower-case letter, unlike
                // every other entry. Under an ordinal, case-sensitive sort, lower-case text comes
                // after all upper-case text, so this entry would sort last by Designation. USD
                // entry.
                savior = new Country()
                {
                    Id = new Guid("8E6B8D92-FFDB-471D-A585-745D736E7CB2"),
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

                // "Samoa" is also contained in "American Samoa", the next entry, so substring
                // searches return both.
                Samoa = new Country()
                {
                    Id = new Guid("54330EC2-307A-4C7C-B7ED-632B3A3743F6"),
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

                // USD entry with catch-all patterns. Order 1840.
                American_Samoa = new Country()
                {
                    Id = new Guid("29ED63C7-091D-4FD7-9A82-DD1560125EFC"),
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

                // XCD entry. Code2 LC does not start with the designation's initial.
                Saint_Lucia = new Country()
                {
                    Id = new Guid("57A153A4-0AAC-4246-B5FA-E1AB06DA0040"),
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

                // XCD entry. Code2 KN and Code3 KNA follow their own letters, not the
                // designation's.
                Saint_Kitts_and_Nevis = new Country()
                {
                    Id = new Guid("D6163108-FCC0-4366-955E-D32071E00271"),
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

                // Capital equals Designation. EUR entry with catch-all patterns.
                San_Marino = new Country()
                {
                    Id = new Guid("300F8178-752E-4F37-9530-2A282C08AA10"),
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

                // Catch-all patterns, CurrencyCode STD. Order 1880.
                Sao_Tome_and_Principe = new Country()
                {
                    Id = new Guid("E7E71215-46B6-4482-B0B1-893B555EE6D1"),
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

                // XCD entry. Code2 VC and Code3 VCT. Order 1890.
                Saint_Vincent_and_the_Grenadines = new Country()
                {
                    Id = new Guid("7A48142B-5969-48B3-8584-85CF560EE658"),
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

                // Another "Rupee" entry, with SCR. Order 1900 and Code "1900".
                Seychelles = new Country()
                {
                    Id = new Guid("46BD2C69-4F98-4AC7-B65F-19C1321265AB"),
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

                // XOF entry with catch-all patterns. Order 1910.
                Senegal = new Country()
                {
                    Id = new Guid("FEA6EE76-D359-4A78-93DD-E16807952C4A"),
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

                // Catch-all patterns, CurrencyCode SLL. Order 1920.
                Sierra_Leone = new Country()
                {
                    Id = new Guid("0FC8231F-30FC-486E-B68D-05AFEC45D903"),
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

                // Capital equals Designation. Catch-all patterns, CurrencyCode SGD.
                Singapore = new Country()
                {
                    Id = new Guid("A056C006-A34E-4FF6-82F5-F3D8663FB77A"),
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

                // Currency "Pound" with SYP. Order 1940 and Code "1940".
                Syria = new Country()
                {
                    Id = new Guid("D033D3F2-B9EA-4653-9A49-A9EE898F5FDE"),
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

                // Catch-all patterns. Currency reads "Somali Shilling", while other shilling
                // entries say only "Shilling".
                Somalia = new Country()
                {
                    Id = new Guid("A12EDCD4-01E4-47ED-A072-9943BC91928F"),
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

                // Capital lists two cities and their roles. Another "Rupee" entry, with LKR.
                Sri_Lanka = new Country()
                {
                    Id = new Guid("D43F94FB-479A-4734-86EF-18520B7534D4"),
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

                // Capital lists two cities and their roles. Catch-all patterns, CurrencyCode SZL.
                Swaziland = new Country()
                {
                    Id = new Guid("6223EDAA-AABD-488A-9C46-BAFCC072F903"),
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

                // Currency "Pound" with SDG. Order 1980.
                Sudan = new Country()
                {
                    Id = new Guid("61FE7256-E9D9-429D-B304-1D5B6AF1BB5D"),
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

                // FiscalNumberRegex allows an optional SE, then exactly twelve digits.
                // ZipCodeRegex needs four digits, one whitespace character and three digits, so
                // "1234 567" passes and "1234567" fails.
                Sweden = new Country()
                {
                    Id = new Guid("EC6174C1-EB52-4C06-866B-025E29FDFCB3"),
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

                // CurrencyCode CHF, shared with Liechtenstein. The catch-all patterns apply here.
                Switzerland = new Country()
                {
                    Id = new Guid("708713AD-EB26-4B0A-BEFB-E40C77700B71"),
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

                // Catch-all patterns, CurrencyCode SRD. Order 2010.
                Suriname = new Country()
                {
                    Id = new Guid("EB37D086-BCB3-4A0B-AE23-1A5B262330AF"),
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

                // Catch-all patterns, CurrencyCode THB. Order 2020 and Code "2020".
                Thailand = new Country()
                {
                    Id = new Guid("56CE21F9-4456-4E3C-90A6-7B896FADA32E"),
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

                // Catch-all patterns, CurrencyCode TWD. Order 2030.
                Taiwan = new Country()
                {
                    Id = new Guid("8F63E038-37C3-41DB-8143-8E95805E2C0F"),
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

                // Catch-all patterns, CurrencyCode TJS. Order 2040.
                Tajikistan = new Country()
                {
                    Id = new Guid("E22CBFE4-D5FB-4388-9A90-404D6244993F"),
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

                // Capital lists two cities and their roles. "Shilling" with TZS.
                Tanzania = new Country()
                {
                    Id = new Guid("40EC1E1C-564A-49D7-B95B-16A8D781A21E"),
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

                // TLD ".io" and Code2 IO. GBP entry whose Currency text reads "Pound Sterling".
                British_Indian_Ocean_Territory = new Country()
                {
                    Id = new Guid("A9AB45AD-5524-4C9B-B6E0-7011C06F62E1"),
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

                // TLD ".tp" does not equal "." plus the lower-cased Code2 "TL", so a TLD must be
                // read from this field, never built from Code2.
                Timor_Leste = new Country()
                {
                    Id = new Guid("CD998261-C7BF-48F0-8AB8-2E426895505B"),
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

                // XOF entry with catch-all patterns. Order 2080 and Code "2080".
                Togo = new Country()
                {
                    Id = new Guid("7AA82D98-9252-40BC-BD9B-8E377183807B"),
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

                // Capital lists three places in one string. NZD entry whose Currency text is "New
                // Zealand Dollar".
                Tokelau = new Country()
                {
                    Id = new Guid("FB138901-C71F-4CF4-807D-94223A199E20"),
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

                // Capital uses the acute accent ´ as its apostrophe, like the other entries noted
                // above.
                Tonga = new Country()
                {
                    Id = new Guid("46F349F1-3851-48A9-989C-EE33C6DB1D1B"),
                    Order = 2100,
                    Code = "2100",
                    Designation = "Tonga",
                    Code2 = "TO",
                    Code3 = "TON",
                    Capital = "Nuku´alofa",
                    TLD = ".to",
                    Currency = "Pa┬┤anga",
                    CurrencyCode = "TOP",
                    FiscalNumberRegex = @"^[\w() -]+$",
                    ZipCodeRegex = @"^[\w() -]+$"
                };

                // Catch-all patterns, CurrencyCode TTD. Order 2110.
                Trinidad_and_Tobago = new Country()
                {
                    Id = new Guid("F27BE1DF-F634-4A4C-A474-74F9DE315838"),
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

                // Catch-all patterns, CurrencyCode TND. Order 2120 and Code "2120".
                Tunisia = new Country()
                {
                    Id = new Guid("052224A1-C06B-4F5F-8961-8E07E2856A89"),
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

                // Currency "Manat", as for Azerbaijan, but with TMM.
                Turkmenistan = new Country()
                {
                    Id = new Guid("B57CDA0B-794E-45FB-8D05-27E6F664423C"),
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

                // Currency "Lira", as for Malta, but with TRY. Catch-all patterns.
                Turkey = new Country()
                {
                    Id = new Guid("C4573127-6DC4-40A1-83F1-4EF8412022AA"),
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

                // AUD entry with Currency "Dollar". Order 2150.
                Tuvalu = new Country()
                {
                    Id = new Guid("0C8CFE28-D17B-4800-B4EB-A0F9D88BBB80"),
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

                // Catch-all patterns, CurrencyCode UAH. Order 2160 and Code "2160".
                Ukraine = new Country()
                {
                    Id = new Guid("0E763FC4-6537-4D61-ACD0-B0F72B9857C5"),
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

                // "Shilling" with UGX; Kenya and Tanzania use the same word with other codes.
                Uganda = new Country()
                {
                    Id = new Guid("CF2F9009-259F-4268-8A30-681762DDACEC"),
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

                // Currency "Peso" with UYU. Order 2180.
                Uruguay = new Country()
                {
                    Id = new Guid("9E01F9E2-44F4-4B9B-9F28-8C09D5EF21C6"),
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

                // Currency "Som", as for Kyrgyzstan, but with UZS.
                Uzbekistan = new Country()
                {
                    Id = new Guid("A1AF74C5-2338-42D2-A808-EF70B3A75D09"),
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

                // Catch-all patterns, CurrencyCode VUV. Order 2200 and Code "2200".
                Vanuatu = new Country()
                {
                    Id = new Guid("F9350668-6368-4087-9AE5-B8B08BA4EAED"),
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

                // EUR entry with catch-all patterns. Capital "Vatican City" differs from
                // Designation. Order 2210.
                Vatican = new Country()
                {
                    Id = new Guid("2DE2C561-A3AE-41E2-8A56-A9594A678156"),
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

                // Catch-all patterns, CurrencyCode VEB. Order 2220.
                Venezuela = new Country()
                {
                    Id = new Guid("B4BFAA55-E17F-416A-B630-E7C365F00B6F"),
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

                // Catch-all patterns, CurrencyCode VND. Order 2230 and Code "2230".
                Vietnam = new Country()
                {
                    Id = new Guid("451C6815-1CBF-489E-854C-03C5ACAD4256"),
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

                // "Kwacha" with ZMK; Malawi uses the same word with MWK.
                Zambia = new Country()
                {
                    Id = new Guid("4F074A4F-D39C-4D95-983A-9AFEBA3F43FF"),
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

                // Last entry, with the highest values, Order 2250 and Code "2250". A new entry
                // added after it would take 2260 and Code "2260" to keep the step of 10 and the
                // pairing of the two fields.
                Zimbabwe = new Country()
                {
                    Id = new Guid("B0D69ABF-7D39-4B52-902C-B9AA760E60C1"),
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
}
