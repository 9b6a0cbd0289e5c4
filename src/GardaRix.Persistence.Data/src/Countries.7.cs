/*
 * Builds a fixed table of 225 Country values. Each is a static readonly field set once by the type
 * initializer, with an upper-case accented Designation, an Alphacode_2, an Alphacode_3 and a
 * NumericCode kept as text. GetAll reads the same fields back in the order they are declared and
 * yields them lazily, one per MoveNext. The fields are the one place the data lives, and GetAll
 * only points at them, so every enumeration sees the same values. A field that is declared but has
 * no yield in GetAll can still be reached by name but never shows up in the sequence, so the two
 * lists have to change together.
 */
using System.Collections.Generic;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data;

public static partial class Countries
{
    public static partial class Spanish
    {
        /// <summary>
        /// Afghanistan heads both the field list and GetAll. NumericCode is a string so its
        /// three-digit form survives: "004" stays "004". int.Parse("004") gives 4, and formatting
        /// that back without a "D3" format gives "4", which no longer equals this value in a string
        /// comparison. Keep the text form whenever codes are compared, joined or stored.
        /// </summary>
        public static readonly Country Afghanistan = new() { Designation = "AFEGANISTÁO", Alphacode_2 = "AF", Alphacode_3 = "AFG", NumericCode = "004" };
        /// <summary>
        /// ÁFRICA DO SUL sits between AFEGANISTÁO and ALBÂNIA, so the declared order treats the
        /// accented Á as a plain A. An ordinal sort does not keep that placement. 'Á' is U+00C1 and
        /// 'Z' is U+005A, so OrderBy(c =&gt; c.Designation, StringComparer.Ordinal) moves this
        /// entry, and ÁUSTRIA with it, after ZIMBABUÉ. Use a culture-aware comparer if the accented
        /// entries must stay among the A's.
        /// </summary>
        public static readonly Country South_Africa = new() { Designation = "ÁFRICA DO SUL", Alphacode_2 = "ZA", Alphacode_3 = "ZAF", NumericCode = "710" };
        /// <summary>
        /// The readonly modifier means the field can be assigned only in this initializer (or a
        /// static constructor) and cannot later be pointed at another value. Every reader of
        /// Albania, directly or through GetAll, gets what this line built.
        /// </summary>
        public static readonly Country Albania = new() { Designation = "ALBÂNIA", Alphacode_2 = "AL", Alphacode_3 = "ALB", NumericCode = "008" };
        /// <summary>
        /// The order follows Designation, not the field name. Germany comes right after Albania
        /// because its designation begins with ALEMANHA. Code that wants the sequence ordered by
        /// field name, by Alphacode_2 or by NumericCode has to sort it itself; the yields in GetAll
        /// preserve only this ordering.
        /// </summary>
        public static readonly Country Germany = new() { Designation = "ALEMANHA", Alphacode_2 = "DE", Alphacode_3 = "DEU", NumericCode = "276" };
        /// <summary>
        /// Static field initializers run in textual order as part of the type initializer. The
        /// runtime completes that before any of these fields is first read. So when GetAll reaches
        /// a field, it finds the object built here, whichever entry is requested first.
        /// </summary>
        public static readonly Country Andorra = new() { Designation = "ANDORRA", Alphacode_2 = "AD", Alphacode_3 = "AND", NumericCode = "020" };
        public static readonly Country Angola = new() { Designation = "ANGOLA", Alphacode_2 = "AO", Alphacode_3 = "AGO", NumericCode = "024" };
        public static readonly Country Anguilla = new() { Designation = "ANGUILLA", Alphacode_2 = "AI", Alphacode_3 = "AIA", NumericCode = "660" };
        /// <summary>
        /// Designations keep their diacritics. An ordinal search for "ANTARTIDA" without the accent
        /// does not find "ANTÁRTIDA". A culture-aware comparison with CompareOptions.IgnoreNonSpace
        /// treats the two spellings as equal, and that is what a user-typed search box needs.
        /// </summary>
        public static readonly Country Antarctica = new() { Designation = "ANTÁRTIDA", Alphacode_2 = "AQ", Alphacode_3 = "ATA", NumericCode = "010" };
        /// <summary>
        /// The designation is "ANTIGUA BARBUDA", with no joining word, while other two-part names
        /// such as BÓSNIA E HERZEGOVINA use " E ". An exact match on "ANTIGUA E BARBUDA" returns
        /// nothing, so a search should not assume one pattern for compound names.
        /// </summary>
        public static readonly Country Antigua_and_Barbuda = new() { Designation = "ANTIGUA BARBUDA", Alphacode_2 = "AG", Alphacode_3 = "ATG", NumericCode = "028" };
        /// <summary>
        /// Each entry sets only Designation, Alphacode_2, Alphacode_3 and NumericCode. Any other
        /// member Country may have keeps whatever default the type gives it, for every entry in
        /// this table.
        /// </summary>
        public static readonly Country Netherlands_Antilles = new() { Designation = "ANTILHAS HOLANDESAS", Alphacode_2 = "AN", Alphacode_3 = "ANT", NumericCode = "530" };
        public static readonly Country Saudi_Arabia = new() { Designation = "ARÁBIA SAUDITA", Alphacode_2 = "SA", Alphacode_3 = "SAU", NumericCode = "682" };
        public static readonly Country Algeria = new() { Designation = "ARGÉLIA", Alphacode_2 = "DZ", Alphacode_3 = "DZA", NumericCode = "012" };
        public static readonly Country Argentina = new() { Designation = "ARGENTINA", Alphacode_2 = "AR", Alphacode_3 = "ARG", NumericCode = "032" };
        public static readonly Country Armenia = new() { Designation = "ARMÉNIA", Alphacode_2 = "AM", Alphacode_3 = "ARM", NumericCode = "051" };
        public static readonly Country Aruba = new() { Designation = "ARUBA", Alphacode_2 = "AW", Alphacode_3 = "ABW", NumericCode = "533" };
        public static readonly Country Australia = new() { Designation = "AUSTRÁLIA", Alphacode_2 = "AU", Alphacode_3 = "AUS", NumericCode = "036" };
        public static readonly Country Austria = new() { Designation = "ÁUSTRIA", Alphacode_2 = "AT", Alphacode_3 = "AUT", NumericCode = "040" };
        public static readonly Country Azerbaijan = new() { Designation = "AZERBAIJÃO", Alphacode_2 = "AZ", Alphacode_3 = "AZE", NumericCode = "031" };
        public static readonly Country Bahamas = new() { Designation = "BAHAMAS", Alphacode_2 = "BS", Alphacode_3 = "BHS", NumericCode = "044" };
        public static readonly Country Bangladesh = new() { Designation = "BANGLADECHE", Alphacode_2 = "BD", Alphacode_3 = "BGD", NumericCode = "050" };
        public static readonly Country Barbados = new() { Designation = "BARBADOS", Alphacode_2 = "BB", Alphacode_3 = "BRB", NumericCode = "052" };
        public static readonly Country Bahrain = new() { Designation = "BARHAIN", Alphacode_2 = "BH", Alphacode_3 = "BHR", NumericCode = "048" };
        public static readonly Country Belgium = new() { Designation = "BÉLGICA", Alphacode_2 = "BE", Alphacode_3 = "BEL", NumericCode = "056" };
        public static readonly Country Belize = new() { Designation = "BELIZE", Alphacode_2 = "BZ", Alphacode_3 = "BLZ", NumericCode = "084" };
        public static readonly Country Benin = new() { Designation = "BENIN", Alphacode_2 = "BJ", Alphacode_3 = "BEN", NumericCode = "204" };
        public static readonly Country Bermuda = new() { Designation = "BERMUDAS", Alphacode_2 = "BM", Alphacode_3 = "BMU", NumericCode = "060" };
        public static readonly Country Belarus = new() { Designation = "BIELORÚSSIA", Alphacode_2 = "BY", Alphacode_3 = "BLR", NumericCode = "112" };
        public static readonly Country Burma = new() { Designation = "BIRMÂNIA", Alphacode_2 = "MM", Alphacode_3 = "MMR", NumericCode = "104" };
        public static readonly Country Bolivia = new() { Designation = "BOLÍVIA", Alphacode_2 = "BO", Alphacode_3 = "BOL", NumericCode = "068" };
        public static readonly Country Bosnia_and_Herzegovina = new() { Designation = "BÓSNIA E HERZEGOVINA", Alphacode_2 = "BA", Alphacode_3 = "BIH", NumericCode = "070" };
        public static readonly Country Botswana = new() { Designation = "BOTSUANA", Alphacode_2 = "BW", Alphacode_3 = "BWA", NumericCode = "072" };
        public static readonly Country Brazil = new() { Designation = "BRASIL", Alphacode_2 = "BR", Alphacode_3 = "BRA", NumericCode = "076" };
        public static readonly Country Brunei = new() { Designation = "BRUNEI", Alphacode_2 = "BN", Alphacode_3 = "BRN", NumericCode = "096" };
        public static readonly Country Bulgaria = new() { Designation = "BULGÁRIA", Alphacode_2 = "BG", Alphacode_3 = "BGR", NumericCode = "100" };
        /// <summary>
        /// The designation is hyphenated as "BURKINA-FASO". A Contains or Equals check on "BURKINA
        /// FASO" with a space fails under both ordinal and culture comparisons, because the hyphen
        /// is a real character here, not a word gap.
        /// </summary>
        public static readonly Country Burkina_Faso = new() { Designation = "BURKINA-FASO", Alphacode_2 = "BF", Alphacode_3 = "BFA", NumericCode = "854" };
        public static readonly Country Burundi = new() { Designation = "BURUNDI", Alphacode_2 = "BI", Alphacode_3 = "BDI", NumericCode = "108" };
        public static readonly Country Bhutan = new() { Designation = "BUTÃO", Alphacode_2 = "BT", Alphacode_3 = "BTN", NumericCode = "064" };
        public static readonly Country Cape_Verde = new() { Designation = "CABO VERDE", Alphacode_2 = "CV", Alphacode_3 = "CPV", NumericCode = "132" };
        public static readonly Country Cameroon = new() { Designation = "CAMARÕES", Alphacode_2 = "CM", Alphacode_3 = "CMR", NumericCode = "120" };
        public static readonly Country Cambodia = new() { Designation = "CAMBOJA", Alphacode_2 = "KH", Alphacode_3 = "KHM", NumericCode = "116" };
        public static readonly Country Canada = new() { Designation = "CANADÁ", Alphacode_2 = "CA", Alphacode_3 = "CAN", NumericCode = "124" };
        /// <summary>
        /// Qatar's designation starts with C ("CATAR"), so it is yielded among the C entries,
        /// between Canada and Kazakhstan, even though its Alphacode_2 is "QA". A list filtered by
        /// first letter of Designation and one filtered by first letter of Alphacode_2 put it in
        /// different places.
        /// </summary>
        public static readonly Country Qatar = new() { Designation = "CATAR", Alphacode_2 = "QA", Alphacode_3 = "QAT", NumericCode = "634" };
        public static readonly Country Kazakhstan = new() { Designation = "CAZAQUISTÃO", Alphacode_2 = "KZ", Alphacode_3 = "KAZ", NumericCode = "398" };
        public static readonly Country Chad = new() { Designation = "CHADE", Alphacode_2 = "TD", Alphacode_3 = "TCD", NumericCode = "148" };
        public static readonly Country Chile = new() { Designation = "CHILE", Alphacode_2 = "CL", Alphacode_3 = "CHL", NumericCode = "152" };
        public static readonly Country China = new() { Designation = "CHINA", Alphacode_2 = "CN", Alphacode_3 = "CHN", NumericCode = "156" };
        public static readonly Country Cyprus = new() { Designation = "CHIPRE", Alphacode_2 = "CY", Alphacode_3 = "CYP", NumericCode = "196" };
        public static readonly Country Colombia = new() { Designation = "COLÔMBIA", Alphacode_2 = "CO", Alphacode_3 = "COL", NumericCode = "170" };
        public static readonly Country Comoros = new() { Designation = "COMORES", Alphacode_2 = "KM", Alphacode_3 = "COM", NumericCode = "174" };
        /// <summary>
        /// The two Congo entries share the word CONGO and are told apart only by the parenthesised
        /// city. A prefix search on "CONGO" returns both, Brazzaville first and Kinshasa second, as
        /// GetAll yields them. Their codes differ: CG/COG/178 against CD/COD/180.
        /// </summary>
        public static readonly Country Congo_Brazzaville = new() { Designation = "CONGO (BRAZZAVILLE)", Alphacode_2 = "CG", Alphacode_3 = "COG", NumericCode = "178" };
        public static readonly Country Congo_Kinshasa = new() { Designation = "CONGO (KINSHASA)", Alphacode_2 = "CD", Alphacode_3 = "COD", NumericCode = "180" };
        public static readonly Country South_Korea = new() { Designation = "COREIA DO SUL", Alphacode_2 = "KR", Alphacode_3 = "KOR", NumericCode = "410" };
        public static readonly Country Costa_do_Marfim = new() { Designation = "COSTA DO MARFIM", Alphacode_2 = "CI", Alphacode_3 = "CIV", NumericCode = "384" };
        public static readonly Country Costa_Rica = new() { Designation = "COSTA RICA", Alphacode_2 = "CR", Alphacode_3 = "CRI", NumericCode = "188" };
        public static readonly Country Croatia = new() { Designation = "CROÁCIA", Alphacode_2 = "HR", Alphacode_3 = "HRV", NumericCode = "191" };
        public static readonly Country Cuba = new() { Designation = "CUBA", Alphacode_2 = "CU", Alphacode_3 = "CUB", NumericCode = "192" };
        public static readonly Country Denmark = new() { Designation = "DINAMARCA", Alphacode_2 = "DK", Alphacode_3 = "DNK", NumericCode = "208" };
        public static readonly Country Dominica = new() { Designation = "DOMINICA", Alphacode_2 = "DM", Alphacode_3 = "DMA", NumericCode = "212" };
        public static readonly Country Egypt = new() { Designation = "EGIPTO", Alphacode_2 = "EG", Alphacode_3 = "EGY", NumericCode = "818" };
        public static readonly Country United_Arab_Emirates = new() { Designation = "EMIRADOS ÁRABES UNIDOS", Alphacode_2 = "AE", Alphacode_3 = "ARE", NumericCode = "784" };
        public static readonly Country Ecuador = new() { Designation = "EQUADOR", Alphacode_2 = "EC", Alphacode_3 = "ECU", NumericCode = "218" };
        public static readonly Country Eritrea = new() { Designation = "ERITRÉIA", Alphacode_2 = "ER", Alphacode_3 = "ERI", NumericCode = "232" };
        public static readonly Country Slovakia = new() { Designation = "ESLOVÁQUIA", Alphacode_2 = "SK", Alphacode_3 = "SVK", NumericCode = "703" };
        public static readonly Country Slovenia = new() { Designation = "ESLOVÉNIA", Alphacode_2 = "SI", Alphacode_3 = "SVN", NumericCode = "705" };
        public static readonly Country Spain = new() { Designation = "ESPANHA", Alphacode_2 = "ES", Alphacode_3 = "ESP", NumericCode = "724" };
        /// <summary>
        /// "ESTADOS-UNIDOS" is hyphenated. The minor outlying islands entry further down writes
        /// "ESTADOS UNIDOS" with a space. Searching the designations for "ESTADOS UNIDOS" therefore
        /// matches only that islands entry, not this one. Search by Alphacode_2 "US" or Alphacode_3
        /// "USA" to reach this entry reliably.
        /// </summary>
        public static readonly Country United_States = new() { Designation = "ESTADOS-UNIDOS", Alphacode_2 = "US", Alphacode_3 = "USA", NumericCode = "840" };
        public static readonly Country Estonia = new() { Designation = "ESTÓNIA", Alphacode_2 = "EE", Alphacode_3 = "EST", NumericCode = "233" };
        public static readonly Country Ethiopia = new() { Designation = "ETIÓPIA", Alphacode_2 = "ET", Alphacode_3 = "ETH", NumericCode = "231" };
        /// <summary>
        /// The qualifier comes after the name in parentheses, "FEROE (ILHAS)". Other island entries
        /// such as ILHAS CAIMÃO put "ILHAS" first. So a prefix search on "ILHAS" finds the Cayman
        /// and Cook entries but not this one, which sorts among the F designations.
        /// </summary>
        public static readonly Country Faroe_Islands = new() { Designation = "FEROE (ILHAS)", Alphacode_2 = "FO", Alphacode_3 = "FRO", NumericCode = "234" };
        public static readonly Country Fiji = new() { Designation = "FIJI", Alphacode_2 = "FJ", Alphacode_3 = "FJI", NumericCode = "242" };
        public static readonly Country Philippines = new() { Designation = "FILIPINAS", Alphacode_2 = "PH", Alphacode_3 = "PHL", NumericCode = "608" };
        public static readonly Country Finland = new() { Designation = "FINLÂNDIA", Alphacode_2 = "FI", Alphacode_3 = "FIN", NumericCode = "246" };
        public static readonly Country France = new() { Designation = "FRANÇA", Alphacode_2 = "FR", Alphacode_3 = "FRA", NumericCode = "250" };
        public static readonly Country Gabon = new() { Designation = "GABÃO", Alphacode_2 = "GA", Alphacode_3 = "GAB", NumericCode = "266" };
        public static readonly Country Gambia = new() { Designation = "GÂMBIA", Alphacode_2 = "GM", Alphacode_3 = "GMB", NumericCode = "270" };
        public static readonly Country Ghana = new() { Designation = "GANA", Alphacode_2 = "GH", Alphacode_3 = "GHA", NumericCode = "288" };
        public static readonly Country Georgia = new() { Designation = "GEÓRGIA", Alphacode_2 = "GE", Alphacode_3 = "GEO", NumericCode = "268" };
        /// <summary>
        /// At 38 characters, this is the longest Designation in the table. Any fixed-width column,
        /// form field or validation limit for Designation must allow at least 38 characters, or
        /// this entry is cut off or rejected.
        /// </summary>
        public static readonly Country South_Georgia_and_the_South_Sandwich_Islands = new() { Designation = "GEÓRGIA DO SUL E ILHAS SANDWICH DO SUL", Alphacode_2 = "GS", Alphacode_3 = "SGS", NumericCode = "239" };
        public static readonly Country Gibraltar = new() { Designation = "GIBRALTAR", Alphacode_2 = "GI", Alphacode_3 = "GIB", NumericCode = "292" };
        public static readonly Country Grenade = new() { Designation = "GRANADA", Alphacode_2 = "GD", Alphacode_3 = "GRD", NumericCode = "308" };
        public static readonly Country Greece = new() { Designation = "GRÉCIA", Alphacode_2 = "GR", Alphacode_3 = "GRC", NumericCode = "300" };
        public static readonly Country Greenland = new() { Designation = "GROENLÂNDIA", Alphacode_2 = "GL", Alphacode_3 = "GRL", NumericCode = "304" };
        public static readonly Country Guadeloupe = new() { Designation = "GUADALOUPE", Alphacode_2 = "GP", Alphacode_3 = "GLP", NumericCode = "312" };
        public static readonly Country Guame = new() { Designation = "GUAM", Alphacode_2 = "GU", Alphacode_3 = "GUM", NumericCode = "316" };
        public static readonly Country Guatemala = new() { Designation = "GUATEMALA", Alphacode_2 = "GT", Alphacode_3 = "GTM", NumericCode = "320" };
        /// <summary>
        /// "GUIANA" is also the start of French_Guiana's designation, "GUIANA FRANCESA". A
        /// StartsWith("GUIANA") lookup returns both, this one first. Only an exact match, or the
        /// codes GY and GF, picks one.
        /// </summary>
        public static readonly Country Guiana = new() { Designation = "GUIANA", Alphacode_2 = "GY", Alphacode_3 = "GUY", NumericCode = "328" };
        public static readonly Country French_Guiana = new() { Designation = "GUIANA FRANCESA", Alphacode_2 = "GF", Alphacode_3 = "GUF", NumericCode = "254" };
        public static readonly Country Guinea = new() { Designation = "GUINÉ", Alphacode_2 = "GN", Alphacode_3 = "GIN", NumericCode = "324" };
        public static readonly Country Equatorial_Guinea = new() { Designation = "GUINÉ EQUATORIAL", Alphacode_2 = "GQ", Alphacode_3 = "GNQ", NumericCode = "226" };
        public static readonly Country Guinea_Bissau = new() { Designation = "GUINÉ-BISSAU", Alphacode_2 = "GW", Alphacode_3 = "GNB", NumericCode = "624" };
        public static readonly Country Haiti = new() { Designation = "HAITI", Alphacode_2 = "HT", Alphacode_3 = "HTI", NumericCode = "332" };
        public static readonly Country Honduras = new() { Designation = "HONDURAS", Alphacode_2 = "HN", Alphacode_3 = "HND", NumericCode = "340" };
        public static readonly Country Hong_Kong = new() { Designation = "HONG-KONG", Alphacode_2 = "HK", Alphacode_3 = "HKG", NumericCode = "344" };
        public static readonly Country Hungary = new() { Designation = "HUNGRIA", Alphacode_2 = "HU", Alphacode_3 = "HUN", NumericCode = "348" };
        /// <summary>
        /// The Designation "IÉMEN" begins with I, so Yemen is yielded between Hungary and
        /// Norfolk_Island. Its Alphacode_2 "YE" and NumericCode "887" are unrelated to that
        /// position.
        /// </summary>
        public static readonly Country Yemen = new() { Designation = "IÉMEN", Alphacode_2 = "YE", Alphacode_3 = "YEM", NumericCode = "887" };
        public static readonly Country Norfolk_Island = new() { Designation = "ILHA DE NORFOLK", Alphacode_2 = "NF", Alphacode_3 = "NFK", NumericCode = "574" };
        public static readonly Country Cayman_Islands = new() { Designation = "ILHAS CAIMÃO", Alphacode_2 = "KY", Alphacode_3 = "CYM", NumericCode = "136" };
        public static readonly Country Cook_Islands = new() { Designation = "ILHAS COOK", Alphacode_2 = "CK", Alphacode_3 = "COK", NumericCode = "184" };
        /// <summary>
        /// The designation pairs two names, one in parentheses: "ILHAS FALKLANDS (MALVINAS)". A
        /// search for either "FALKLANDS" or "MALVINAS" with Contains finds it, but an exact match
        /// on either name alone does not.
        /// </summary>
        public static readonly Country Falkland_Islands = new() { Designation = "ILHAS FALKLANDS (MALVINAS)", Alphacode_2 = "FK", Alphacode_3 = "FLK", NumericCode = "238" };
        /// <summary>
        /// This designation contains "ESTADOS UNIDOS" with a space, unlike the United_States entry.
        /// A Contains("ESTADOS UNIDOS") filter returns this entry alone.
        /// </summary>
        public static readonly Country United_States_Minor_Outlying_Islands = new() { Designation = "ILHAS MENORES DOS ESTADOS UNIDOS", Alphacode_2 = "UM", Alphacode_3 = "UMI", NumericCode = "581" };
        public static readonly Country Solomon_Islands = new() { Designation = "ILHAS SALOMÃO", Alphacode_2 = "SB", Alphacode_3 = "SLB", NumericCode = "090" };
        /// <summary>
        /// The designation contains a comma: "ILHAS VIRGENS DE, EUA". Writing designations to CSV
        /// without quoting splits this value into two columns and shifts every later column on that
        /// row. The next entry, "ILHAS VIRGENS, RU", has the same issue.
        /// </summary>
        public static readonly Country US_Virgin_Islands = new() { Designation = "ILHAS VIRGENS DE, EUA", Alphacode_2 = "VI", Alphacode_3 = "VIR", NumericCode = "850" };
        /// <summary>
        /// The two Virgin Islands entries share the prefix "ILHAS VIRGENS" and differ only after
        /// the comma. A prefix search returns both, US first, as yielded. Their codes tell them
        /// apart: VI/VIR/850 here against VG/VGB/092.
        /// </summary>
        public static readonly Country British_Virgin_Islands = new() { Designation = "ILHAS VIRGENS, RU", Alphacode_2 = "VG", Alphacode_3 = "VGB", NumericCode = "092" };
        public static readonly Country India = new() { Designation = "ÍNDIA", Alphacode_2 = "IN", Alphacode_3 = "IND", NumericCode = "356" };
        public static readonly Country Indonesia = new() { Designation = "INDONÉSIA", Alphacode_2 = "ID", Alphacode_3 = "IDN", NumericCode = "360" };
        public static readonly Country Iran = new() { Designation = "IRÃO", Alphacode_2 = "IR", Alphacode_3 = "IRN", NumericCode = "364" };
        public static readonly Country Iraq = new() { Designation = "IRAQUE", Alphacode_2 = "IQ", Alphacode_3 = "IRQ", NumericCode = "368" };
        public static readonly Country Ireland = new() { Designation = "IRLANDA", Alphacode_2 = "IE", Alphacode_3 = "IRL", NumericCode = "372" };
        public static readonly Country Iceland = new() { Designation = "ISLÂNDIA", Alphacode_2 = "IS", Alphacode_3 = "ISL", NumericCode = "352" };
        public static readonly Country Israel = new() { Designation = "ISRAEL", Alphacode_2 = "IL", Alphacode_3 = "ISR", NumericCode = "376" };
        public static readonly Country Italy = new() { Designation = "ITÁLIA", Alphacode_2 = "IT", Alphacode_3 = "ITA", NumericCode = "380" };
        public static readonly Country Jamaica = new() { Designation = "JAMAICA", Alphacode_2 = "JM", Alphacode_3 = "JAM", NumericCode = "388" };
        public static readonly Country Japan = new() { Designation = "JAPÃO", Alphacode_2 = "JP", Alphacode_3 = "JPN", NumericCode = "392" };
        public static readonly Country Djibouti = new() { Designation = "JIBUTI", Alphacode_2 = "DJ", Alphacode_3 = "DJI", NumericCode = "262" };
        public static readonly Country Jordan = new() { Designation = "JORDÂNIA", Alphacode_2 = "JO", Alphacode_3 = "JOR", NumericCode = "400" };
        public static readonly Country Kuwait = new() { Designation = "KUWAIT", Alphacode_2 = "KW", Alphacode_3 = "KWT", NumericCode = "414" };
        public static readonly Country Laos = new() { Designation = "LAOS", Alphacode_2 = "LA", Alphacode_3 = "LAO", NumericCode = "418" };
        public static readonly Country Lesotho = new() { Designation = "LESOTO", Alphacode_2 = "LS", Alphacode_3 = "LSO", NumericCode = "426" };
        public static readonly Country Latvia = new() { Designation = "LETÓNIA", Alphacode_2 = "LV", Alphacode_3 = "LVA", NumericCode = "428" };
        public static readonly Country Lebanon = new() { Designation = "LÍBANO", Alphacode_2 = "LB", Alphacode_3 = "LBN", NumericCode = "422" };
        public static readonly Country Liberia = new() { Designation = "LIBÉRIA", Alphacode_2 = "LR", Alphacode_3 = "LBR", NumericCode = "430" };
        public static readonly Country Libya = new() { Designation = "LÍBIA", Alphacode_2 = "LY", Alphacode_3 = "LBY", NumericCode = "434" };
        public static readonly Country Liechtenstein = new() { Designation = "LIECHTENSTEIN", Alphacode_2 = "LI", Alphacode_3 = "LIE", NumericCode = "438" };
        public static readonly Country Lithuania = new() { Designation = "LITUÂNIA", Alphacode_2 = "LT", Alphacode_3 = "LTU", NumericCode = "440" };
        public static readonly Country Luxembourg = new() { Designation = "LUXEMBURGO", Alphacode_2 = "LU", Alphacode_3 = "LUX", NumericCode = "442" };
        public static readonly Country Macau = new() { Designation = "MACAU", Alphacode_2 = "MO", Alphacode_3 = "MAC", NumericCode = "446" };
        public static readonly Country Macedonia = new() { Designation = "MACEDÓNIA", Alphacode_2 = "MK", Alphacode_3 = "MKD", NumericCode = "807" };
        public static readonly Country Madagascar = new() { Designation = "MADAGÁSCAR", Alphacode_2 = "MG", Alphacode_3 = "MDG", NumericCode = "450" };
        public static readonly Country Malaysia = new() { Designation = "MALÁSIA", Alphacode_2 = "MY", Alphacode_3 = "MYS", NumericCode = "458" };
        public static readonly Country Malawi = new() { Designation = "MALAWI", Alphacode_2 = "MW", Alphacode_3 = "MWI", NumericCode = "454" };
        public static readonly Country Maldives = new() { Designation = "MALDIVAS", Alphacode_2 = "MV", Alphacode_3 = "MDV", NumericCode = "462" };
        public static readonly Country Mali = new() { Designation = "MALI", Alphacode_2 = "ML", Alphacode_3 = "MLI", NumericCode = "466" };
        public static readonly Country Malta = new() { Designation = "MALTA", Alphacode_2 = "MT", Alphacode_3 = "MLT", NumericCode = "470" };
        public static readonly Country Northern_Mariana_Islands = new() { Designation = "MARIANAS DO NORTE", Alphacode_2 = "MP", Alphacode_3 = "MNP", NumericCode = "580" };
        public static readonly Country Morocco = new() { Designation = "MARROCOS", Alphacode_2 = "MA", Alphacode_3 = "MAR", NumericCode = "504" };
        public static readonly Country Martinique = new() { Designation = "MARTINICA", Alphacode_2 = "MQ", Alphacode_3 = "MTQ", NumericCode = "474" };
        public static readonly Country Mauritius = new() { Designation = "MAURÍCIA", Alphacode_2 = "MU", Alphacode_3 = "MUS", NumericCode = "480" };
        public static readonly Country Mauritania = new() { Designation = "MAURITÂNIA", Alphacode_2 = "MR", Alphacode_3 = "MRT", NumericCode = "478" };
        public static readonly Country Mayotte = new() { Designation = "MAYOTTE", Alphacode_2 = "YT", Alphacode_3 = "MYT", NumericCode = "175" };
        public static readonly Country Mexico = new() { Designation = "MÉXICO", Alphacode_2 = "MX", Alphacode_3 = "MEX", NumericCode = "484" };
        public static readonly Country Micronesia = new() { Designation = "MICRONÉSIA", Alphacode_2 = "FM", Alphacode_3 = "FSM", NumericCode = "583" };
        public static readonly Country Mozambique = new() { Designation = "MOÇAMBIQUE", Alphacode_2 = "MZ", Alphacode_3 = "MOZ", NumericCode = "508" };
        public static readonly Country Moldavia = new() { Designation = "MOLDÁVIA", Alphacode_2 = "MD", Alphacode_3 = "MDA", NumericCode = "498" };
        public static readonly Country Monaco = new() { Designation = "MÓNACO", Alphacode_2 = "MC", Alphacode_3 = "MCO", NumericCode = "492" };
        public static readonly Country Mongolia = new() { Designation = "MONGÓLIA", Alphacode_2 = "MN", Alphacode_3 = "MNG", NumericCode = "496" };
        public static readonly Country Monserrate = new() { Designation = "MONTSERRATE", Alphacode_2 = "MS", Alphacode_3 = "MSR", NumericCode = "500" };
        public static readonly Country Namibia = new() { Designation = "NAMÍBIA", Alphacode_2 = "NA", Alphacode_3 = "NAM", NumericCode = "516" };
        public static readonly Country Nauru = new() { Designation = "NAURU", Alphacode_2 = "NR", Alphacode_3 = "NRU", NumericCode = "520" };
        public static readonly Country Nepal = new() { Designation = "NEPAL", Alphacode_2 = "NP", Alphacode_3 = "NPL", NumericCode = "524" };
        public static readonly Country Nicaragua = new() { Designation = "NICARÁGUA", Alphacode_2 = "NI", Alphacode_3 = "NIC", NumericCode = "558" };
        public static readonly Country Niger = new() { Designation = "NÍGER", Alphacode_2 = "NE", Alphacode_3 = "NER", NumericCode = "562" };
        public static readonly Country Nigeria = new() { Designation = "NIGÉRIA", Alphacode_2 = "NG", Alphacode_3 = "NGA", NumericCode = "566" };
        public static readonly Country Niue = new() { Designation = "NIUE", Alphacode_2 = "NU", Alphacode_3 = "NIU", NumericCode = "570" };
        public static readonly Country Norway = new() { Designation = "NORUEGA", Alphacode_2 = "NO", Alphacode_3 = "NOR", NumericCode = "578" };
        public static readonly Country New_Caledonia = new() { Designation = "NOVA CALDÉIA", Alphacode_2 = "NC", Alphacode_3 = "NCL", NumericCode = "540" };
        public static readonly Country New_Zealand = new() { Designation = "NOVA ZELÂNDIA", Alphacode_2 = "NZ", Alphacode_3 = "NZL", NumericCode = "554" };
        public static readonly Country Oman = new() { Designation = "OMÃ", Alphacode_2 = "OM", Alphacode_3 = "OMN", NumericCode = "512" };
        /// <summary>
        /// The Designation "PAÍSES BAIXOS" shares no leading word with Netherlands_Antilles
        /// ("ANTILHAS HOLANDESAS"). Grouping or searching by designation text treats them as
        /// unrelated; only the field names suggest a link.
        /// </summary>
        public static readonly Country Netherlands = new() { Designation = "PAÍSES BAIXOS", Alphacode_2 = "NL", Alphacode_3 = "NLD", NumericCode = "528" };
        public static readonly Country Palau = new() { Designation = "PALAU", Alphacode_2 = "PW", Alphacode_3 = "PLW", NumericCode = "585" };
        public static readonly Country Panama = new() { Designation = "PANAMÁ", Alphacode_2 = "PA", Alphacode_3 = "PAN", NumericCode = "591" };
        public static readonly Country Papua_New_Guinea = new() { Designation = "PAPUA NOVA GUINÉ", Alphacode_2 = "PG", Alphacode_3 = "PNG", NumericCode = "598" };
        public static readonly Country Pakistan = new() { Designation = "PAQUISTÃO", Alphacode_2 = "PK", Alphacode_3 = "PAK", NumericCode = "586" };
        public static readonly Country Paraguay = new() { Designation = "PARGUAI", Alphacode_2 = "PY", Alphacode_3 = "PRY", NumericCode = "600" };
        public static readonly Country Peru = new() { Designation = "PERU", Alphacode_2 = "PE", Alphacode_3 = "PER", NumericCode = "604" };
        public static readonly Country French_Polynesian = new() { Designation = "POLINÉSIA FRANCESA", Alphacode_2 = "PF", Alphacode_3 = "PYF", NumericCode = "258" };
        public static readonly Country Poland = new() { Designation = "POLÓNIA", Alphacode_2 = "PL", Alphacode_3 = "POL", NumericCode = "616" };
        public static readonly Country Puerto_Rico = new() { Designation = "PORTO RICO", Alphacode_2 = "PR", Alphacode_3 = "PRI", NumericCode = "630" };
        /// <summary>
        /// Portugal itself uses "PT", "PRT" and "620". It is declared, and yielded, before the two
        /// regional entries that reuse the same Alphacode_3 and NumericCode. That makes it the
        /// result of FirstOrDefault lookups on those two codes.
        /// </summary>
        public static readonly Country Portugal = new() { Designation = "PORTUGAL", Alphacode_2 = "PT", Alphacode_3 = "PRT", NumericCode = "620" };
        /// <summary>
        /// Alphacode_2 here is the five-character "PT-30", not a two-letter code. Anything that
        /// assumes Alphacode_2 has exactly two characters rejects or truncates it: a CHAR(2)
        /// column, a length check of 2, or a pattern like ^[A-Z]{2}$. Alphacode_3 "PRT" and
        /// NumericCode "620" repeat Portugal's, so only Alphacode_2 and Designation set this entry
        /// apart.
        /// </summary>
        public static readonly Country Portugal___Autonomous_Region_of_Madeira = new() { Designation = "PORTUGAL - REGIÃO AUTÓNOMA DA MADEIRA", Alphacode_2 = "PT-30", Alphacode_3 = "PRT", NumericCode = "620" };
        /// <summary>
        /// This is the third entry with Alphacode_3 "PRT" and NumericCode "620".
        /// GetAll().FirstOrDefault(c =&gt; c.NumericCode == "620") returns Portugal, because it is
        /// yielded first. GetAll().ToDictionary(c =&gt; c.NumericCode) throws ArgumentException on
        /// the second "620". Key on Alphacode_2 ("PT", "PT-30", "PT-20") to keep the three apart.
        /// </summary>
        public static readonly Country Portugal___Autonomous_Region_of_the_Azores = new() { Designation = "PORTUGAL - REGIÃO AUTÓNOMA DOS AÇORES", Alphacode_2 = "PT-20", Alphacode_3 = "PRT", NumericCode = "620" };
        public static readonly Country Kenya = new() { Designation = "QUÉNIA", Alphacode_2 = "KE", Alphacode_3 = "KEN", NumericCode = "404" };
        public static readonly Country Kyrgyzstan = new() { Designation = "QUIRGUIZISTÃO", Alphacode_2 = "KG", Alphacode_3 = "KGZ", NumericCode = "417" };
        public static readonly Country Kiribati = new() { Designation = "QUIRIBATI", Alphacode_2 = "KI", Alphacode_3 = "KIR", NumericCode = "296" };
        /// <summary>
        /// The Alphacode_2 is "GB", not the initials of the field name. A lookup by Alphacode_2
        /// "UK" finds nothing in this table.
        /// </summary>
        public static readonly Country United_Kingdom = new() { Designation = "REINO UNIDO", Alphacode_2 = "GB", Alphacode_3 = "GBR", NumericCode = "826" };
        public static readonly Country Central_African_Republic = new() { Designation = "REPÚBLICA CENTRO-AFRICANA", Alphacode_2 = "CF", Alphacode_3 = "CAF", NumericCode = "140" };
        public static readonly Country Czech_Republic = new() { Designation = "REPÚBLICA CHECA", Alphacode_2 = "CZ", Alphacode_3 = "CZE", NumericCode = "203" };
        public static readonly Country Dominican_Republic = new() { Designation = "REPÚBLICA DOMINICANA", Alphacode_2 = "DO", Alphacode_3 = "DOM", NumericCode = "214" };
        /// <summary>
        /// The identifier Meeting is also named in GetAll. Renaming this field means changing that
        /// yield as well; the compiler reports the old name there. The data the sequence yields is
        /// "REUNIÃO", "RE", "REU", "638".
        /// </summary>
        public static readonly Country Meeting = new() { Designation = "REUNIÃO", Alphacode_2 = "RE", Alphacode_3 = "REU", NumericCode = "638" };
        public static readonly Country Romania = new() { Designation = "ROMÉNIA", Alphacode_2 = "RO", Alphacode_3 = "ROM", NumericCode = "642" };
        public static readonly Country Rwanda = new() { Designation = "RUANDA", Alphacode_2 = "RW", Alphacode_3 = "RWA", NumericCode = "646" };
        public static readonly Country Russia = new() { Designation = "RÚSSIA", Alphacode_2 = "RU", Alphacode_3 = "RUS", NumericCode = "643" };
        public static readonly Country savior = new() { Designation = "SAARA", Alphacode_2 = "EH", Alphacode_3 = "ESH", NumericCode = "732" };
        /// <summary>
        /// "SAMOA (OCIDENTAL)" and the next entry, "SAMOA AMERICANA", both start with "SAMOA". A
        /// prefix search returns this one first, as yielded. The codes WS/WSM/882 and AS/ASM/016
        /// tell them apart.
        /// </summary>
        public static readonly Country Samoa = new() { Designation = "SAMOA (OCIDENTAL)", Alphacode_2 = "WS", Alphacode_3 = "WSM", NumericCode = "882" };
        public static readonly Country American_Samoa = new() { Designation = "SAMOA AMERICANA", Alphacode_2 = "AS", Alphacode_3 = "ASM", NumericCode = "016" };
        public static readonly Country Saint_Lucia = new() { Designation = "SANTA LÚCIA", Alphacode_2 = "LC", Alphacode_3 = "LCA", NumericCode = "662" };
        /// <summary>
        /// Several designations here start with "SÃO". A case-insensitive comparison still has to
        /// deal with Ã: "SAO" with a plain A matches none of them unless the comparison ignores
        /// non-spacing marks.
        /// </summary>
        public static readonly Country Saint_Kitts_and_Nevis = new() { Designation = "SÃO CRISTÓVÃO E NEVES", Alphacode_2 = "KN", Alphacode_3 = "KNA", NumericCode = "659" };
        public static readonly Country San_Marino = new() { Designation = "SÃO MARINO", Alphacode_2 = "SM", Alphacode_3 = "SMR", NumericCode = "674" };
        public static readonly Country Sao_Tome_and_Principe = new() { Designation = "SÃO TOMÉ E PRÍNCIPE", Alphacode_2 = "ST", Alphacode_3 = "STP", NumericCode = "678" };
        public static readonly Country Saint_Vincent_and_the_Grenadines = new() { Designation = "SÃO VICENTE E GRANADINAS", Alphacode_2 = "VC", Alphacode_3 = "VCT", NumericCode = "670" };
        public static readonly Country Seychelles = new() { Designation = "SEICHELES", Alphacode_2 = "SC", Alphacode_3 = "SYC", NumericCode = "690" };
        public static readonly Country Senegal = new() { Designation = "SENEGAL", Alphacode_2 = "SN", Alphacode_3 = "SEN", NumericCode = "686" };
        public static readonly Country Sierra_Leone = new() { Designation = "SERRA LEOA", Alphacode_2 = "SL", Alphacode_3 = "SLE", NumericCode = "694" };
        public static readonly Country Singapore = new() { Designation = "SINGAPURA", Alphacode_2 = "SG", Alphacode_3 = "SGP", NumericCode = "702" };
        public static readonly Country Syria = new() { Designation = "SÍRIA", Alphacode_2 = "SY", Alphacode_3 = "SYR", NumericCode = "760" };
        public static readonly Country Somalia = new() { Designation = "SOMÁLIA", Alphacode_2 = "SO", Alphacode_3 = "SOM", NumericCode = "706" };
        public static readonly Country Sri_Lanka = new() { Designation = "SRI LANCA", Alphacode_2 = "LK", Alphacode_3 = "LKA", NumericCode = "144" };
        public static readonly Country Swaziland = new() { Designation = "SUAZILÂNDIA", Alphacode_2 = "SZ", Alphacode_3 = "SWZ", NumericCode = "748" };
        public static readonly Country Sudan = new() { Designation = "SUDÃO", Alphacode_2 = "SD", Alphacode_3 = "SDN", NumericCode = "736" };
        public static readonly Country Sweden = new() { Designation = "SUÉCIA", Alphacode_2 = "SE", Alphacode_3 = "SWE", NumericCode = "752" };
        public static readonly Country Switzerland = new() { Designation = "SUIÇA", Alphacode_2 = "CH", Alphacode_3 = "CHE", NumericCode = "756" };
        public static readonly Country Suriname = new() { Designation = "SURINAME", Alphacode_2 = "SR", Alphacode_3 = "SUR", NumericCode = "740" };
        public static readonly Country Thailand = new() { Designation = "TAILÂNDIA", Alphacode_2 = "TH", Alphacode_3 = "THA", NumericCode = "764" };
        /// <summary>
        /// The designation adds a parenthesised second name, "TAIWAN (FORMOSA)". An exact match on
        /// "TAIWAN" fails, while StartsWith or Contains on "TAIWAN" succeeds.
        /// </summary>
        public static readonly Country Taiwan = new() { Designation = "TAIWAN (FORMOSA)", Alphacode_2 = "TW", Alphacode_3 = "TWN", NumericCode = "158" };
        public static readonly Country Tajikistan = new() { Designation = "TAJIKISTÃO", Alphacode_2 = "TJ", Alphacode_3 = "TJK", NumericCode = "762" };
        public static readonly Country Tanzania = new() { Designation = "TANZÂNIA", Alphacode_2 = "TZ", Alphacode_3 = "TZA", NumericCode = "834" };
        /// <summary>
        /// At 37 characters this designation is one shorter than the South Georgia entry. Together
        /// with the two Portugal regional entries, it is among the longest in the table, which
        /// matters for column widths and UI labels.
        /// </summary>
        public static readonly Country British_Indian_Ocean_Territory = new() { Designation = "TERRITÓRIO BRITÂNICO DO OCEANO ÍNDICO", Alphacode_2 = "IO", Alphacode_3 = "IOT", NumericCode = "086" };
        public static readonly Country Timor_Leste = new() { Designation = "TIMOR LESTE", Alphacode_2 = "TL", Alphacode_3 = "TLS", NumericCode = "626" };
        public static readonly Country Togo = new() { Designation = "TOGO", Alphacode_2 = "TG", Alphacode_3 = "TGO", NumericCode = "768" };
        public static readonly Country Tokelau = new() { Designation = "TOKELAU", Alphacode_2 = "TK", Alphacode_3 = "TKL", NumericCode = "772" };
        public static readonly Country Tonga = new() { Designation = "TONGA", Alphacode_2 = "TO", Alphacode_3 = "TON", NumericCode = "776" };
        public static readonly Country Trinidad_and_Tobago = new() { Designation = "TRINDADE E TOBAGO", Alphacode_2 = "TT", Alphacode_3 = "TTO", NumericCode = "780" };
        public static readonly Country Tunisia = new() { Designation = "TUNÍSIA", Alphacode_2 = "TN", Alphacode_3 = "TUN", NumericCode = "788" };
        public static readonly Country Turkmenistan = new() { Designation = "TURKMENISTÃO", Alphacode_2 = "TM", Alphacode_3 = "TKM", NumericCode = "795" };
        public static readonly Country Turkey = new() { Designation = "TURQUIA", Alphacode_2 = "TR", Alphacode_3 = "TUR", NumericCode = "792" };
        public static readonly Country Tuvalu = new() { Designation = "TUVALU", Alphacode_2 = "TV", Alphacode_3 = "TUV", NumericCode = "798" };
        public static readonly Country Ukraine = new() { Designation = "UCRÂNIA", Alphacode_2 = "UA", Alphacode_3 = "UKR", NumericCode = "804" };
        public static readonly Country Uganda = new() { Designation = "UGANDA", Alphacode_2 = "UG", Alphacode_3 = "UGA", NumericCode = "800" };
        public static readonly Country Uruguay = new() { Designation = "URUGUAI", Alphacode_2 = "UY", Alphacode_3 = "URY", NumericCode = "858" };
        public static readonly Country Uzbekistan = new() { Designation = "UZBEQUISTÃO", Alphacode_2 = "UZ", Alphacode_3 = "UZB", NumericCode = "860" };
        public static readonly Country Vanuatu = new() { Designation = "VANUATU", Alphacode_2 = "VU", Alphacode_3 = "VUT", NumericCode = "548" };
        /// <summary>
        /// The designation's parenthesised part, "(SANTA SÉ)", carries an accent inside the
        /// parentheses. A Contains("SANTA SE") check finds it only when the comparison ignores
        /// non-spacing marks.
        /// </summary>
        public static readonly Country Vatican = new() { Designation = "VATICANO (SANTA SÉ)", Alphacode_2 = "VA", Alphacode_3 = "VAT", NumericCode = "336" };
        public static readonly Country Venezuela = new() { Designation = "VENEZUELA", Alphacode_2 = "VE", Alphacode_3 = "VEN", NumericCode = "862" };
        public static readonly Country Vietnam = new() { Designation = "VIETNAME", Alphacode_2 = "VN", Alphacode_3 = "VNM", NumericCode = "704" };
        public static readonly Country Zambia = new() { Designation = "ZÂMBIA", Alphacode_2 = "ZM", Alphacode_3 = "ZMB", NumericCode = "894" };
        /// <summary>
        /// Zimbabwe is the last field and the last value GetAll yields. A new entry added below it
        /// must get a matching yield to appear in the sequence, and it will follow ZIMBABUÉ in the
        /// yield order.
        /// </summary>
        public static readonly Country Zimbabwe = new() { Designation = "ZIMBABUÉ", Alphacode_2 = "ZW", Alphacode_3 = "ZWE", NumericCode = "716" };

        /// <summary>
        /// Returns the table as a lazy iterator. The compiler turns the body into a state machine,
        /// so calling GetAll runs none of the yields. Each MoveNext advances to the next field and
        /// returns its value, and each call to GetAll gets a fresh enumerator with its own
        /// position. Two loops running at once do not disturb each other, and every new enumeration
        /// starts again at Afghanistan. The sequence is never empty and never shorter than 225
        /// items. Callers that enumerate it many times, or need Count, can call ToList once, since
        /// Count() walks all 225 yields on each call.
        /// </summary>
        public static IEnumerable<Country> GetAll() 
        {
            // The first MoveNext lands here and returns Afghanistan. Each yield reads its static
            // field at that moment, so the values are those built by the field initializers above.
            yield return Afghanistan;
            // The yields follow the fields one for one, in the same order, so GetAll's order is
            // the designation-based order of the declarations. South_Africa comes second here,
            // exactly as it is declared second.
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
            // The two Congo entries come out back to back, Brazzaville then Kinshasa, matching
            // their declaration. A consumer taking the first "CONGO" match always gets
            // Brazzaville.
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
            // The United_States value yielded here carries the hyphenated designation
            // "ESTADOS-UNIDOS" and codes US/USA/840. It appears between Spain and Estonia because
            // those designations sort around ESPANHA and ESTÓNIA.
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
            // The minor outlying islands follow Falkland_Islands in the sequence. This is the only
            // yielded value whose Designation contains "ESTADOS UNIDOS" with a space.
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
            // Portugal and its two regional entries are yielded consecutively. Grouping GetAll()
            // by NumericCode produces one group "620" with three items in this order: Portugal,
            // Madeira, Azores. Every other NumericCode in this table is expected to form a group
            // of one.
            yield return Portugal;
            // This yields the "PT-30" entry, whose Alphacode_2 is five characters long. A consumer
            // that validates each yielded value's Alphacode_2 length against 2 fails here, the
            // first time it meets one of the regional entries.
            yield return Portugal___Autonomous_Region_of_Madeira;
            // This yields the "PT-20" entry, the last of the three sharing "PRT"/"620". After it,
            // enumeration moves on to Kenya, whose designation begins with Q ("QUÉNIA").
            yield return Portugal___Autonomous_Region_of_the_Azores;
            yield return Kenya;
            yield return Kyrgyzstan;
            yield return Kiribati;
            yield return United_Kingdom;
            yield return Central_African_Republic;
            yield return Czech_Republic;
            yield return Dominican_Republic;
            // This yields the value declared as Meeting. The identifier must match the field
            // declaration exactly; a renamed field with no updated yield stops compiling, rather
            // than silently dropping the entry.
            yield return Meeting;
            yield return Romania;
            yield return Rwanda;
            yield return Russia;
            // This yields the field named savior, holding "SAARA" with codes EH/ESH/732. It sits
            // between Russia and Samoa because of its designation.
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
            // Taiwan's value, with the parenthesised designation "TAIWAN (FORMOSA)", comes between
            // Thailand and Tajikistan, whose designations are TAILÂNDIA and TAJIKISTÃO.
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
            // After this last yield, the next MoveNext runs off the end of the method and returns
            // false, ending the enumeration. A foreach over GetAll() therefore processes exactly
            // the 225 values yielded above, Zimbabwe last.
            yield return Zimbabwe;
        }

    }
}
