/*
 * Holds a fixed catalogue of Country values as static read-only fields of the nested French class,
 * and exposes them as a sequence through GetAll. Each field is built once from four strings: a
 * display name, a short letter code, a three-letter code and a three-digit numeric code kept as
 * text. The fields are created when the class's static state is first touched. GetAll then lazily
 * hands out those same instances, one per field and in declaration order, so the named fields and
 * the enumerated sequence always refer to the same objects.
 */
using System.Collections.Generic;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data;

public static partial class Countries
{
    public static partial class French
    {
        /// <summary>
        /// The four constructor arguments come in the same order on every line below: display name,
        /// short code, three-letter code, numeric code. The numeric code stays a string so its
        /// leading zeros survive. "004" keeps three characters, but parsing it to an integer gives
        /// 4, and writing that back yields "4", which no longer equals the stored text. Every
        /// numeric value here is exactly three digits, so ordinal string comparison gives the same
        /// order as numeric comparison: "036" sorts before "124", just as 36 is less than 124.
        /// </summary>
        public static readonly Country Afghanistan = new("Afghanistan", "AF", "AFG", "004");
        /// <summary>
        /// Static field initializers run in textual order as part of type initialization, before
        /// the first access to any of these fields. If any constructor call in this list threw,
        /// type initialization would fail as a whole. Every later access to any field, including
        /// those reached while enumerating GetAll, would then throw TypeInitializationException.
        /// One bad entry therefore breaks the entire catalogue, not just its own field.
        /// </summary>
        public static readonly Country South_Africa = new("South Africa", "ZA", "ZAF", "710");
        /// <summary>
        /// readonly fixes the field reference once initialization is done, so no other code can
        /// point Albania at a different object afterwards. It does not by itself stop changes made
        /// through the object if Country exposes anything mutable.
        /// </summary>
        public static readonly Country Albania = new("Albania", "AL", "ALB", "008");
        /// <summary>
        /// Short codes are stored as given, not derived from the display name: Germany is DE and
        /// DEU here. Code that tries to build a code from an English name would not reproduce these
        /// values, so read them from the entry instead.
        /// </summary>
        public static readonly Country Germany = new("Germany", "DE", "DEU", "276");
        public static readonly Country Andorra = new("Andorra", "AD", "AND", "020");
        public static readonly Country Angola = new("Angola", "AO", "AGO", "024");
        public static readonly Country Anguilla = new("Anguilla", "AI", "AIA", "660");
        public static readonly Country Antarctica = new("Antarctica", "AQ", "ATA", "010");
        public static readonly Country Antigua_and_Barbuda = new("Antigua and Barbuda", "AG", "ATG", "028");
        public static readonly Country Netherlands_Antilles = new("Netherlands Antilles", "AN", "ANT", "530");
        public static readonly Country Saudi_Arabia = new("Saudi Arabia", "SA", "SAU", "682");
        public static readonly Country Algeria = new("Algeria", "DZ", "DZA", "012");
        public static readonly Country Argentina = new("Argentina", "AR", "ARG", "032");
        public static readonly Country Armenia = new("Armenia", "AM", "ARM", "051");
        public static readonly Country Aruba = new("Aruba", "AW", "ABW", "533");
        public static readonly Country Australia = new("Australia", "AU", "AUS", "036");
        public static readonly Country Austria = new("Austria", "AT", "AUT", "040");
        public static readonly Country Azerbaijan = new("Azerbaijan", "AZ", "AZE", "031");
        public static readonly Country Bahamas = new("Bahamas", "BS", "BHS", "044");
        public static readonly Country Bangladesh = new("Bangladesh", "BD", "BGD", "050");
        public static readonly Country Barbados = new("Barbados", "BB", "BRB", "052");
        public static readonly Country Bahrain = new("Bahrain", "BH", "BHR", "048");
        public static readonly Country Belgium = new("Belgium", "BE", "BEL", "056");
        public static readonly Country Belize = new("Belize", "BZ", "BLZ", "084");
        public static readonly Country Benin = new("Benin", "BJ", "BEN", "204");
        public static readonly Country Bermuda = new("Bermuda", "BM", "BMU", "060");
        public static readonly Country Belarus = new("Belarus", "BY", "BLR", "112");
        public static readonly Country Burma = new("Burma", "MM", "MMR", "104");
        public static readonly Country Bolivia = new("Bolivia", "BO", "BOL", "068");
        /// <summary>
        /// Field names follow the display names with spaces replaced by underscores, as in
        /// Bosnia_and_Herzegovina. Renaming a field changes the public member that callers compile
        /// against. Editing only the display string changes the data without touching any caller.
        /// </summary>
        public static readonly Country Bosnia_and_Herzegovina = new("Bosnia and Herzegovina", "BA", "BIH", "070");
        public static readonly Country Botswana = new("Botswana", "BW", "BWA", "072");
        public static readonly Country Brazil = new("Brazil", "BR", "BRA", "076");
        public static readonly Country Brunei = new("Brunei", "BN", "BRN", "096");
        public static readonly Country Bulgaria = new("Bulgaria", "BG", "BGR", "100");
        public static readonly Country Burkina_Faso = new("Burkina Faso", "BF", "BFA", "854");
        public static readonly Country Burundi = new("Burundi", "BI", "BDI", "108");
        public static readonly Country Bhutan = new("Bhutan", "BT", "BTN", "064");
        public static readonly Country Cape_Verde = new("Cape Verde", "CV", "CPV", "132");
        public static readonly Country Cameroon = new("Cameroon", "CM", "CMR", "120");
        public static readonly Country Cambodia = new("Cambodia", "KH", "KHM", "116");
        public static readonly Country Canada = new("Canada", "CA", "CAN", "124");
        public static readonly Country Qatar = new("Qatar", "QA", "QAT", "634");
        public static readonly Country Kazakhstan = new("Kazakhstan", "KZ", "KAZ", "398");
        public static readonly Country Chad = new("Chad", "TD", "TCD", "148");
        public static readonly Country Chile = new("Chile", "CL", "CHL", "152");
        public static readonly Country China = new("China", "CN", "CHN", "156");
        public static readonly Country Cyprus = new("Cyprus", "CY", "CYP", "196");
        public static readonly Country Colombia = new("Colombia", "CO", "COL", "170");
        public static readonly Country Comoros = new("Comoros", "KM", "COM", "174");
        /// <summary>
        /// Characters a C# identifier cannot hold are dropped from the field name but kept in the
        /// display string. The parentheses in "Congo (Brazzaville)" appear only in the name text,
        /// and the field is just Congo_Brazzaville.
        /// </summary>
        public static readonly Country Congo_Brazzaville = new("Congo (Brazzaville)", "CG", "COG", "178");
        /// <summary>
        /// The two Congo entries have distinct codes, CG/COG/178 here and CD/COD/180 for this one,
        /// so a lookup by any code tells them apart even though both names begin with Congo.
        /// </summary>
        public static readonly Country Congo_Kinshasa = new("Congo(Kinshasa)", "CD", "COD", "180");
        public static readonly Country South_Korea = new("South Korea", "KR", "KOR", "410");
        public static readonly Country Costa_do_Marfim = new("Costa do Marfim", "CI", "CIV", "384");
        public static readonly Country Costa_Rica = new("Costa Rica", "CR", "CRI", "188");
        public static readonly Country Croatia = new("Croatia", "HR", "HRV", "191");
        public static readonly Country Cuba = new("Cuba", "CU", "CUB", "192");
        public static readonly Country Denmark = new("Denmark", "DK", "DNK", "208");
        public static readonly Country Dominica = new("Dominica", "DM", "DMA", "212");
        public static readonly Country Egypt = new("Egypt", "EG", "EGY", "818");
        public static readonly Country United_Arab_Emirates = new("United Arab Emirates", "AE", "ARE", "784");
        public static readonly Country Ecuador = new("Ecuador", "EC", "ECU", "218");
        public static readonly Country Eritrea = new("Eritrea", "ER", "ERI", "232");
        public static readonly Country Slovakia = new("Slovakia", "SK", "SVK", "703");
        public static readonly Country Slovenia = new("Slovenia", "SI", "SVN", "705");
        public static readonly Country Spain = new("Spain", "ES", "ESP", "724");
        /// <summary>
        /// A single entry can be reached by name as Countries.French.United_States without
        /// enumerating. That returns the very instance GetAll yields for it, so a reference
        /// comparison between the field and the enumerated item is true.
        /// </summary>
        public static readonly Country United_States = new("United States", "US", "USA", "840");
        public static readonly Country Estonia = new("Estonia", "EE", "EST", "233");
        public static readonly Country Ethiopia = new("Ethiopia", "ET", "ETH", "231");
        public static readonly Country Faroe_Islands = new("Faroe Islands", "FO", "FRO", "234");
        public static readonly Country Fiji = new("Fiji", "FJ", "FJI", "242");
        public static readonly Country Philippines = new("Philippines", "PH", "PHL", "608");
        public static readonly Country Finland = new("Finland", "FI", "FIN", "246");
        public static readonly Country France = new("France", "FR", "FRA", "250");
        public static readonly Country Gabon = new("Gabon", "GA", "GAB", "266");
        public static readonly Country Gambia = new("Gambia", "GM", "GMB", "270");
        public static readonly Country Ghana = new("Ghana", "GH", "GHA", "288");
        public static readonly Country Georgia = new("Georgia", "GE", "GEO", "268");
        public static readonly Country South_Georgia_and_the_South_Sandwich_Islands = new("South Georgia and the South Sandwich Islands", "GS", "SGS", "239");
        public static readonly Country Gibraltar = new("Gibraltar", "GI", "GIB", "292");
        public static readonly Country Grenade = new("Grenade", "GD", "GRD", "308");
        public static readonly Country Greece = new("Greece", "GR", "GRC", "300");
        public static readonly Country Greenland = new("Greenland", "GL", "GRL", "304");
        public static readonly Country Guadeloupe = new("Guadeloupe", "GP", "GLP", "312");
        public static readonly Country Guame = new("Guame", "GU", "GUM", "316");
        public static readonly Country Guatemala = new("Guatemala", "GT", "GTM", "320");
        public static readonly Country Guiana = new("Guiana", "GY", "GUY", "328");
        public static readonly Country French_Guiana = new("French Guiana", "GF", "GUF", "254");
        /// <summary>
        /// Guinea, Equatorial Guinea and Guinea-Bissau use the distinct short codes GN, GQ and GW.
        /// A substring search for "Guinea" on display names would match all three and also Papua
        /// New Guinea further down. Matching on a code picks out exactly one of them.
        /// </summary>
        public static readonly Country Guinea = new("Guinea", "GN", "GIN", "324");
        public static readonly Country Equatorial_Guinea = new("Equatorial Guinea", "GQ", "GNQ", "226");
        /// <summary>
        /// The hyphen in "Guinea-Bissau" becomes an underscore in the field name, because
        /// identifiers cannot contain hyphens. The display string keeps the hyphen.
        /// </summary>
        public static readonly Country Guinea_Bissau = new("Guinea-Bissau", "GW", "GNB", "624");
        public static readonly Country Haiti = new("Haiti", "HT", "HTI", "332");
        public static readonly Country Honduras = new("Honduras", "HN", "HND", "340");
        public static readonly Country Hong_Kong = new("Hong Kong", "HK", "HKG", "344");
        public static readonly Country Hungary = new("Hungary", "HU", "HUN", "348");
        public static readonly Country Yemen = new("Yemen", "YE", "YEM", "887");
        public static readonly Country Norfolk_Island = new("Norfolk Island", "NF", "NFK", "574");
        public static readonly Country Cayman_Islands = new("Cayman Islands", "KY", "CYM", "136");
        public static readonly Country Cook_Islands = new("Cook Islands", "CK", "COK", "184");
        public static readonly Country Falkland_Islands = new("Falkland Islands", "FK", "FLK", "238");
        public static readonly Country United_States_Minor_Outlying_Islands = new("United States Minor Outlying Islands", "UM", "UMI", "581");
        public static readonly Country Solomon_Islands = new("Solomon Islands", "SB", "SLB", "090");
        /// <summary>
        /// The two Virgin Islands entries differ in every code: VI/VIR/850 here and VG/VGB/092 on
        /// the next line. A code, not the shared words in the name, is what separates them.
        /// </summary>
        public static readonly Country US_Virgin_Islands = new("US Virgin Islands", "VI", "VIR", "850");
        public static readonly Country British_Virgin_Islands = new("British Virgin Islands", "VG", "VGB", "092");
        public static readonly Country India = new("India", "IN", "IND", "356");
        public static readonly Country Indonesia = new("Indonesia", "ID", "IDN", "360");
        public static readonly Country Iran = new("Iran", "IR", "IRN", "364");
        public static readonly Country Iraq = new("Iraq", "IQ", "IRQ", "368");
        public static readonly Country Ireland = new("Ireland", "IE", "IRL", "372");
        public static readonly Country Iceland = new("Iceland", "IS", "ISL", "352");
        public static readonly Country Israel = new("Israel", "IL", "ISR", "376");
        public static readonly Country Italy = new("Italy", "IT", "ITA", "380");
        public static readonly Country Jamaica = new("Jamaica", "JM", "JAM", "388");
        public static readonly Country Japan = new("Japan", "JP", "JPN", "392");
        public static readonly Country Djibouti = new("Djibouti", "DJ", "DJI", "262");
        public static readonly Country Jordan = new("Jordan", "JO", "JOR", "400");
        public static readonly Country Kuwait = new("Kuwait", "KW", "KWT", "414");
        public static readonly Country Laos = new("Laos", "LA", "LAO", "418");
        public static readonly Country Lesotho = new("Lesotho", "LS", "LSO", "426");
        public static readonly Country Latvia = new("Latvia", "LV", "LVA", "428");
        public static readonly Country Lebanon = new("Lebanon", "LB", "LBN", "422");
        public static readonly Country Liberia = new("Liberia", "LR", "LBR", "430");
        public static readonly Country Libya = new("Libya", "LY", "LBY", "434");
        public static readonly Country Liechtenstein = new("Liechtenstein", "LI", "LIE", "438");
        public static readonly Country Lithuania = new("Lithuania", "LT", "LTU", "440");
        public static readonly Country Luxembourg = new("Luxembourg", "LU", "LUX", "442");
        public static readonly Country Macau = new("Macau", "MO", "MAC", "446");
        public static readonly Country Macedonia = new("Macedonia", "MK", "MKD", "807");
        public static readonly Country Madagascar = new("Madagascar", "MG", "MDG", "450");
        public static readonly Country Malaysia = new("Malaysia", "MY", "MYS", "458");
        public static readonly Country Malawi = new("Malawi", "MW", "MWI", "454");
        public static readonly Country Maldives = new("Maldives", "MV", "MDV", "462");
        public static readonly Country Mali = new("Mali", "ML", "MLI", "466");
        public static readonly Country Malta = new("Malta", "MT", "MLT", "470");
        public static readonly Country Northern_Mariana_Islands = new("Northern Mariana Islands", "MP", "MNP", "580");
        public static readonly Country Morocco = new("Morocco", "MA", "MAR", "504");
        public static readonly Country Martinique = new("Martinique", "MQ", "MTQ", "474");
        public static readonly Country Mauritius = new("Mauritius", "MU", "MUS", "480");
        public static readonly Country Mauritania = new("Mauritania", "MR", "MRT", "478");
        public static readonly Country Mayotte = new("Mayotte", "YT", "MYT", "175");
        public static readonly Country Mexico = new("Mexico", "MX", "MEX", "484");
        public static readonly Country Micronesia = new("Micronesia", "FM", "FSM", "583");
        public static readonly Country Mozambique = new("Mozambique", "MZ", "MOZ", "508");
        public static readonly Country Moldavia = new("Moldavia", "MD", "MDA", "498");
        public static readonly Country Monaco = new("Monaco", "MC", "MCO", "492");
        public static readonly Country Mongolia = new("Mongolia", "MN", "MNG", "496");
        public static readonly Country Monserrate = new("Monserrate", "MS", "MSR", "500");
        public static readonly Country Namibia = new("Namibia", "NA", "NAM", "516");
        public static readonly Country Nauru = new("Nauru", "NR", "NRU", "520");
        public static readonly Country Nepal = new("Nepal", "NP", "NPL", "524");
        public static readonly Country Nicaragua = new("Nicaragua", "NI", "NIC", "558");
        public static readonly Country Niger = new("Niger", "NE", "NER", "562");
        public static readonly Country Nigeria = new("Nigeria", "NG", "NGA", "566");
        public static readonly Country Niue = new("Niue", "NU", "NIU", "570");
        public static readonly Country Norway = new("Norway", "NO", "NOR", "578");
        public static readonly Country New_Caledonia = new("New Caledonia", "NC", "NCL", "540");
        public static readonly Country New_Zealand = new("New Zealand", "NZ", "NZL", "554");
        public static readonly Country Oman = new("Oman", "OM", "OMN", "512");
        public static readonly Country Netherlands = new("Netherlands", "NL", "NLD", "528");
        public static readonly Country Palau = new("Palau", "PW", "PLW", "585");
        public static readonly Country Panama = new("Panama", "PA", "PAN", "591");
        public static readonly Country Papua_New_Guinea = new("Papua New Guinea", "PG", "PNG", "598");
        public static readonly Country Pakistan = new("Pakistan", "PK", "PAK", "586");
        public static readonly Country Paraguay = new("Paraguay", "PY", "PRY", "600");
        public static readonly Country Peru = new("Peru", "PE", "PER", "604");
        public static readonly Country French_Polynesian = new("French Polynesian", "PF", "PYF", "258");
        public static readonly Country Poland = new("Poland", "PL", "POL", "616");
        public static readonly Country Puerto_Rico = new("Puerto Rico", "PR", "PRI", "630");
        public static readonly Country Portugal = new("Portugal", "PT", "PRT", "620");
        /// <summary>
        /// This entry and the next reuse Portugal's three-letter code PRT and numeric code 620.
        /// They differ from it only in the display name and in a four-character short code, PT30
        /// here and PT20 below. The three-letter and numeric values are therefore not unique across
        /// the catalogue. A ToDictionary over GetAll keyed on either of them throws on the
        /// duplicate key, while keying on the short code keeps these three apart. The triple
        /// underscore in the field name comes from " - " in the display name, each character
        /// becoming one underscore.
        /// </summary>
        public static readonly Country Portugal___Autonomous_Region_of_Madeira = new("Portugal - Autonomous Region of Madeira", "PT30", "PRT", "620");
        /// <summary>
        /// Same layout as the Madeira entry above, with PT20 as the only code that distinguishes it
        /// from Portugal and Madeira.
        /// </summary>
        public static readonly Country Portugal___Autonomous_Region_of_the_Azores = new("Portugal - Autonomous Region of the Azores", "PT20", "PRT", "620");
        public static readonly Country Kenya = new("Kenya", "KE", "KEN", "404");
        public static readonly Country Kyrgyzstan = new("Kyrgyzstan", "KG", "KGZ", "417");
        public static readonly Country Kiribati = new("Kiribati", "KI", "KIR", "296");
        public static readonly Country United_Kingdom = new("United Kingdom", "GB", "GBR", "826");
        public static readonly Country Central_African_Republic = new("Central African Republic", "CF", "CAF", "140");
        public static readonly Country Czech_Republic = new("Czech Republic", "CZ", "CZE", "203");
        public static readonly Country Dominican_Republic = new("Dominican Republic", "DO", "DOM", "214");
        public static readonly Country Meeting = new("Meeting", "re", "REU", "638");
        public static readonly Country Romania = new("Romania", "RO", "ROM", "642");
        public static readonly Country Rwanda = new("Rwanda", "RW", "RWA", "646");
        public static readonly Country Russia = new("Russia", "RU", "RUS", "643");
        public static readonly Country savior = new("Savior", "SV", "SLV", "222");
        /// <summary>
        /// Samoa and American Samoa have separate codes, WS/WSM/882 here and AS/ASM/016 on the next
        /// line. A name search for "Samoa" by substring returns both, so pick by code when only one
        /// is wanted.
        /// </summary>
        public static readonly Country Samoa = new("Samoa", "WS", "WSM", "882");
        public static readonly Country American_Samoa = new("American Samoa", "AS", "ASM", "016");
        public static readonly Country Saint_Lucia = new("Saint Lucia", "LC", "LCA", "662");
        public static readonly Country Saint_Kitts_and_Nevis = new("Saint Kitts and Nevis", "KN", "KNA", "659");
        public static readonly Country San_Marino = new("San Marino", "SM", "SMR", "674");
        public static readonly Country Sao_Tome_and_Principe = new("Sao Tome and Principe", "ST", "STP", "678");
        public static readonly Country Saint_Vincent_and_the_Grenadines = new("Saint Vincent and the Grenadines", "VC", "VCT", "670");
        public static readonly Country Seychelles = new("Seychelles", "SC", "SYC", "690");
        public static readonly Country Senegal = new("Senegal", "SN", "SEN", "686");
        public static readonly Country Sierra_Leone = new("Sierra Leone", "SL", "SLE", "694");
        public static readonly Country Singapore = new("Singapore", "SG", "SGP", "702");
        public static readonly Country Syria = new("Syria", "SY", "SYR", "760");
        public static readonly Country Somalia = new("Somalia", "SO", "SOM", "706");
        public static readonly Country Sri_Lanka = new("Sri Lanka", "LK", "LKA", "144");
        public static readonly Country Swaziland = new("Swaziland", "SZ", "SWZ", "748");
        public static readonly Country Sudan = new("Sudan", "SD", "SDN", "736");
        public static readonly Country Sweden = new("Sweden", "SE", "SWE", "752");
        /// <summary>
        /// Switzerland is stored as CH/CHE, letters that do not appear in the English display name.
        /// This is another case where a code has to be read from the entry rather than guessed from
        /// the name.
        /// </summary>
        public static readonly Country Switzerland = new("Switzerland", "CH", "CHE", "756");
        public static readonly Country Suriname = new("Suriname", "SR", "SUR", "740");
        public static readonly Country Thailand = new("Thailand", "TH", "THA", "764");
        public static readonly Country Taiwan = new("Taiwan", "TW", "TWN", "158");
        public static readonly Country Tajikistan = new("Tajikistan", "TJ", "TJK", "762");
        public static readonly Country Tanzania = new("Tanzania", "TZ", "TZA", "834");
        public static readonly Country British_Indian_Ocean_Territory = new("British Indian Ocean Territory", "IO", "IOT", "086");
        /// <summary>
        /// As with Guinea-Bissau, the hyphen in "Timor-Leste" is kept in the display string and
        /// turned into an underscore in the field name.
        /// </summary>
        public static readonly Country Timor_Leste = new("Timor-Leste", "TL", "TLS", "626");
        public static readonly Country Togo = new("Togo", "TG", "TGO", "768");
        public static readonly Country Tokelau = new("Tokelau", "TK", "TKL", "772");
        public static readonly Country Tonga = new("Tonga", "TO", "TON", "776");
        public static readonly Country Trinidad_and_Tobago = new("Trinidad and Tobago", "TT", "TTO", "780");
        public static readonly Country Tunisia = new("Tunisia", "TN", "TUN", "788");
        public static readonly Country Turkmenistan = new("Turkmenistan", "TM", "TKM", "795");
        public static readonly Country Turkey = new("Turkey", "TR", "TUR", "792");
        public static readonly Country Tuvalu = new("Tuvalu", "TV", "TUV", "798");
        public static readonly Country Ukraine = new("Ukraine", "UA", "UKR", "804");
        public static readonly Country Uganda = new("Uganda", "UG", "UGA", "800");
        public static readonly Country Uruguay = new("Uruguay", "UY", "URY", "858");
        public static readonly Country Uzbekistan = new("Uzbekistan", "UZ", "UZB", "860");
        public static readonly Country Vanuatu = new("Vanuatu", "VU", "VUT", "548");
        public static readonly Country Vatican = new("Vatican", "VA", "VAT", "336");
        public static readonly Country Venezuela = new("Venezuela", "VE", "VEN", "862");
        public static readonly Country Vietnam = new("Vietnam", "VN", "VNM", "704");
        public static readonly Country Zambia = new("Zambia", "ZM", "ZMB", "894");
        /// <summary>
        /// Zimbabwe is the last field declared, and GetAll ends with it too. Adding an entry means
        /// adding both a field here and a matching yield return in GetAll. Without the second step
        /// the new field is reachable by name but never appears when the catalogue is enumerated.
        /// </summary>
        public static readonly Country Zimbabwe = new("Zimbabwe", "ZW", "ZWE", "716");

        /// <summary>
        /// An iterator method: calling it only creates the enumerator, and no field is read until
        /// the first MoveNext. Each foreach starts again at the first yield and walks all of them
        /// in order. It returns the same instances as the fields above, one per field in
        /// declaration order, 225 in all. Nothing is cached or copied into a list, so Count() or
        /// ToList() walks the whole sequence again on every call. The order is not alphabetical by
        /// English display name: South Africa comes second and Germany fourth. Callers that show a
        /// sorted list must sort it themselves.
        /// </summary>
        public static IEnumerable<Country> GetAll()
        {
            // The first MoveNext stops here and yields the first field declared. Reading this
            // field is, at the latest, the point where type initialization runs. If initialization
            // failed, this is where enumeration throws.
            yield return Afghanistan;
            // Each yield suspends the iterator until the caller asks for the next item. A caller
            // that stops early, for example with First or a break, never reads the fields after
            // the one it stopped on.
            yield return South_Africa;
            yield return Albania;
            yield return Germany;
            yield return Andorra;
            yield return Angola;
            yield return Anguilla;
            yield return Antarctica;
            yield return Antigua_and_Barbuda;
            yield return Netherlands_Antilles;
            yield return Saudi_Arabia;
            yield return Algeria;
            yield return Argentina;
            yield return Armenia;
            yield return Aruba;
            yield return Australia;
            yield return Austria;
            yield return Azerbaijan;
            yield return Bahamas;
            yield return Bangladesh;
            yield return Barbados;
            yield return Bahrain;
            yield return Belgium;
            yield return Belize;
            yield return Benin;
            yield return Bermuda;
            yield return Belarus;
            yield return Burma;
            yield return Bolivia;
            yield return Bosnia_and_Herzegovina;
            yield return Botswana;
            yield return Brazil;
            yield return Brunei;
            yield return Bulgaria;
            yield return Burkina_Faso;
            yield return Burundi;
            yield return Bhutan;
            yield return Cape_Verde;
            yield return Cameroon;
            yield return Cambodia;
            yield return Canada;
            yield return Qatar;
            yield return Kazakhstan;
            yield return Chad;
            yield return Chile;
            yield return China;
            yield return Cyprus;
            yield return Colombia;
            yield return Comoros;
            yield return Congo_Brazzaville;
            yield return Congo_Kinshasa;
            yield return South_Korea;
            yield return Costa_do_Marfim;
            yield return Costa_Rica;
            yield return Croatia;
            yield return Cuba;
            yield return Denmark;
            yield return Dominica;
            yield return Egypt;
            yield return United_Arab_Emirates;
            yield return Ecuador;
            yield return Eritrea;
            yield return Slovakia;
            yield return Slovenia;
            yield return Spain;
            yield return United_States;
            yield return Estonia;
            yield return Ethiopia;
            yield return Faroe_Islands;
            yield return Fiji;
            yield return Philippines;
            yield return Finland;
            yield return France;
            yield return Gabon;
            yield return Gambia;
            yield return Ghana;
            yield return Georgia;
            yield return South_Georgia_and_the_South_Sandwich_Islands;
            yield return Gibraltar;
            yield return Grenade;
            yield return Greece;
            yield return Greenland;
            yield return Guadeloupe;
            yield return Guame;
            yield return Guatemala;
            yield return Guiana;
            yield return French_Guiana;
            yield return Guinea;
            yield return Equatorial_Guinea;
            yield return Guinea_Bissau;
            yield return Haiti;
            yield return Honduras;
            yield return Hong_Kong;
            yield return Hungary;
            yield return Yemen;
            yield return Norfolk_Island;
            yield return Cayman_Islands;
            yield return Cook_Islands;
            yield return Falkland_Islands;
            yield return United_States_Minor_Outlying_Islands;
            yield return Solomon_Islands;
            yield return US_Virgin_Islands;
            yield return British_Virgin_Islands;
            yield return India;
            yield return Indonesia;
            yield return Iran;
            yield return Iraq;
            yield return Ireland;
            yield return Iceland;
            yield return Israel;
            yield return Italy;
            yield return Jamaica;
            yield return Japan;
            yield return Djibouti;
            yield return Jordan;
            yield return Kuwait;
            yield return Laos;
            yield return Lesotho;
            yield return Latvia;
            yield return Lebanon;
            yield return Liberia;
            yield return Libya;
            yield return Liechtenstein;
            yield return Lithuania;
            yield return Luxembourg;
            yield return Macau;
            yield return Macedonia;
            yield return Madagascar;
            yield return Malaysia;
            yield return Malawi;
            yield return Maldives;
            yield return Mali;
            yield return Malta;
            yield return Northern_Mariana_Islands;
            yield return Morocco;
            yield return Martinique;
            yield return Mauritius;
            yield return Mauritania;
            yield return Mayotte;
            yield return Mexico;
            yield return Micronesia;
            yield return Mozambique;
            yield return Moldavia;
            yield return Monaco;
            yield return Mongolia;
            yield return Monserrate;
            yield return Namibia;
            yield return Nauru;
            yield return Nepal;
            yield return Nicaragua;
            yield return Niger;
            yield return Nigeria;
            yield return Niue;
            yield return Norway;
            yield return New_Caledonia;
            yield return New_Zealand;
            yield return Oman;
            yield return Netherlands;
            yield return Palau;
            yield return Panama;
            yield return Papua_New_Guinea;
            yield return Pakistan;
            yield return Paraguay;
            yield return Peru;
            yield return French_Polynesian;
            yield return Poland;
            yield return Puerto_Rico;
            // Portugal is followed directly by its two regional entries. A consumer that walks the
            // sequence and stops at the first item whose three-letter code is PRT, or whose
            // numeric code is 620, gets this entry. One that collects every match gets all three,
            // Portugal, Madeira and the Azores, in that order.
            yield return Portugal;
            // The regional entries keep the same relative order here as in the field list, so
            // sequence position and declaration order still line up one for one.
            yield return Portugal___Autonomous_Region_of_Madeira;
            yield return Portugal___Autonomous_Region_of_the_Azores;
            yield return Kenya;
            yield return Kyrgyzstan;
            yield return Kiribati;
            yield return United_Kingdom;
            yield return Central_African_Republic;
            yield return Czech_Republic;
            yield return Dominican_Republic;
            yield return Meeting;
            yield return Romania;
            yield return Rwanda;
            yield return Russia;
            yield return savior;
            yield return Samoa;
            yield return American_Samoa;
            yield return Saint_Lucia;
            yield return Saint_Kitts_and_Nevis;
            yield return San_Marino;
            yield return Sao_Tome_and_Principe;
            yield return Saint_Vincent_and_the_Grenadines;
            yield return Seychelles;
            yield return Senegal;
            yield return Sierra_Leone;
            yield return Singapore;
            yield return Syria;
            yield return Somalia;
            yield return Sri_Lanka;
            yield return Swaziland;
            yield return Sudan;
            yield return Sweden;
            yield return Switzerland;
            yield return Suriname;
            yield return Thailand;
            yield return Taiwan;
            yield return Tajikistan;
            yield return Tanzania;
            yield return British_Indian_Ocean_Territory;
            yield return Timor_Leste;
            yield return Togo;
            yield return Tokelau;
            yield return Tonga;
            yield return Trinidad_and_Tobago;
            yield return Tunisia;
            yield return Turkmenistan;
            yield return Turkey;
            yield return Tuvalu;
            yield return Ukraine;
            yield return Uganda;
            yield return Uruguay;
            yield return Uzbekistan;
            yield return Vanuatu;
            yield return Vatican;
            yield return Venezuela;
            yield return Vietnam;
            yield return Zambia;
            // After this last yield the iterator is done, and the next MoveNext returns false.
            // Enumerating again starts a fresh pass from the first yield instead of resuming from
            // here.
            yield return Zimbabwe;
        }
    }
}
