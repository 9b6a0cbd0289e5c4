/*
 * Builds a fixed list of 225 Country objects, each with an identifier string, a two-letter
 * upper-case code and a name, and returns that list from GetAll. Each Country is created once,
 * when the nested English class first initializes its static fields. After that the same instances
 * are shared by every caller and by every enumeration of GetAll. GetAll yields the fields one by
 * one in the order they are declared, so the declarations and the yield list must be kept in step
 * by hand. Every entry uses LanguageCode.EnglishInternational, and the name string is always the
 * field name, underscores included.
 */
using System.Collections.Generic;
using GardaRix.Domain.Entities;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Persistence.Data
{
    public static partial class Countries
    {
        public static partial class English
        {            
            /// <summary>
            /// Every entry has the same shape: a literal identifier string,
            /// LanguageCode.EnglishInternational, a two-letter upper-case code, and a name string.
            /// Static field initializers run in the order they appear in the text, once per
            /// application domain, before the first use of a static member of English. If the
            /// Country constructor throws for any one entry, the whole English class fails to
            /// initialize, and every later access to any field or to GetAll raises a
            /// TypeInitializationException.
            /// </summary>
            public static readonly Country Afghanistan = new("d310c1fa94e9ccf29fe9136a2b60b0d9", LanguageCode.EnglishInternational, "AF", "Afghanistan");
            /// <summary>
            /// The name string copies the field name exactly, so multi-word names keep their
            /// underscores: this one is "South_Africa", not a spaced form. Code that shows or
            /// matches these names must handle the underscore itself. Searching for "South Africa"
            /// with a space finds nothing unless the spaces and underscores are made the same
            /// first.
            /// </summary>
            public static readonly Country South_Africa = new("546839869f254384989eaac7fec61b03", LanguageCode.EnglishInternational, "ZA", "South_Africa");
            /// <summary>
            /// The declaration order is not alphabetical by field name. South_Africa sits between
            /// Afghanistan and Albania, and Germany comes next. GetAll keeps exactly this order, so
            /// a caller that needs a sorted list must sort the result itself, for example with
            /// OrderBy on the name.
            /// </summary>
            public static readonly Country Albania = new("e6d9fce4c0130e88e363c5bd275329f9", LanguageCode.EnglishInternational, "AL", "Albania");
            /// <summary>
            /// The code cannot be derived from the field name: Germany carries "DE", not a code
            /// made from its own initials. A lookup by code and a lookup by name are separate
            /// searches and must each be written against the matching constructor argument.
            /// </summary>
            public static readonly Country Germany = new("effcac5c64138a246379ad79ed990bdb", LanguageCode.EnglishInternational, "DE", "Germany");
            public static readonly Country Andorra = new("b80659cafaa5edeb9eddee3c30a162ed", LanguageCode.EnglishInternational, "AD", "Andorra");
            public static readonly Country Angola = new("3115b5b5295f4e44586999d08d218e26", LanguageCode.EnglishInternational, "AO", "Angola");
            public static readonly Country Anguilla = new("29ba29a42415504f97197f13dbcc09de", LanguageCode.EnglishInternational, "AI", "Anguilla");
            public static readonly Country Antarctica = new("047445268af350d8190c2c01e5b579c4", LanguageCode.EnglishInternational, "AQ", "Antarctica");
            public static readonly Country Antigua_and_Barbuda = new("4a72c2df2c81e52daa4df24026d81c96", LanguageCode.EnglishInternational, "AG", "Antigua_and_Barbuda");
            /// <summary>
            /// Netherlands_Antilles ("AN") and Netherlands ("NL", declared much further down, after
            /// Oman) are two separate entries with different identifiers and codes. A search by the
            /// text "Netherlands" at the start of the name matches both of them.
            /// </summary>
            public static readonly Country Netherlands_Antilles = new("89d1d8a3218a2135e05f14dddd06d8aa", LanguageCode.EnglishInternational, "AN", "Netherlands_Antilles");
            public static readonly Country Saudi_Arabia = new("43817f378b4213f79f063b67397840a9", LanguageCode.EnglishInternational, "SA", "Saudi_Arabia");
            public static readonly Country Algeria = new("9065e716d942bb160e5c51f8efc01f37", LanguageCode.EnglishInternational, "DZ", "Algeria");
            public static readonly Country Argentina = new("d223cdb7ac781007a418b9a524e09edf", LanguageCode.EnglishInternational, "AR", "Argentina");
            public static readonly Country Armenia = new("9458f101adb2410c97a4bd7ea493eaa4", LanguageCode.EnglishInternational, "AM", "Armenia");
            public static readonly Country Aruba = new("bcd1aef2b7da773a8069a2345d368eb1", LanguageCode.EnglishInternational, "AW", "Aruba");
            /// <summary>
            /// Australia ("AU") and Austria ("AT") share their first two letters but not their
            /// codes. A match on a shortened name is not enough to tell them apart. Compare the
            /// whole code or the whole name instead.
            /// </summary>
            public static readonly Country Australia = new("0dd311ced5c3cfd56d8c44c9a4d67600", LanguageCode.EnglishInternational, "AU", "Australia");
            public static readonly Country Austria = new("af3ddf5e2ebe4c709f6d9eb2f824f68c", LanguageCode.EnglishInternational, "AT", "Austria");
            public static readonly Country Azerbaijan = new("fc0f88056770081609c88036283e0a88", LanguageCode.EnglishInternational, "AZ", "Azerbaijan");
            public static readonly Country Bahamas = new("5b34d42e923e4fd7446651b6e2d71aa4", LanguageCode.EnglishInternational, "BS", "Bahamas");
            public static readonly Country Bangladesh = new("dcd39614c7674df39e8069b3351c52fe", LanguageCode.EnglishInternational, "BD", "Bangladesh");
            public static readonly Country Barbados = new("5acd1acb5490a67911e8a6d86815eb32", LanguageCode.EnglishInternational, "BB", "Barbados");
            public static readonly Country Bahrain = new("2450a8d816be35d3cb2e306a474ca0e8", LanguageCode.EnglishInternational, "BH", "Bahrain");
            public static readonly Country Belgium = new("243e196a40de786c42d21bed49f088d8", LanguageCode.EnglishInternational, "BE", "Belgium");
            public static readonly Country Belize = new("4e255be5a9dcd8b8e08f1b0043a9061f", LanguageCode.EnglishInternational, "BZ", "Belize");
            public static readonly Country Benin = new("08da5f6bb8f7ccf1cf956f282d93dd8d", LanguageCode.EnglishInternational, "BJ", "Benin");
            public static readonly Country Bermuda = new("b73f7d5acb9dcaa1c7d66bac18459738", LanguageCode.EnglishInternational, "BM", "Bermuda");
            public static readonly Country Belarus = new("5c1edbb6194ba276cf4dfc35eb60b320", LanguageCode.EnglishInternational, "BY", "Belarus");
            /// <summary>
            /// Burma carries "MM", yet it is placed among the B entries. Where an entry sits
            /// follows its name, not its code, so sorting the list by code moves this entry far
            /// from its place here.
            /// </summary>
            public static readonly Country Burma = new("a30b44ebfc55a06eaa0dcff82c3631f5", LanguageCode.EnglishInternational, "MM", "Burma");
            public static readonly Country Bolivia = new("12a7882fb5ad05f7a96a1de1190da73e", LanguageCode.EnglishInternational, "BO", "Bolivia");
            public static readonly Country Bosnia_and_Herzegovina = new("bef91406b287952463471be8703197b4", LanguageCode.EnglishInternational, "BA", "Bosnia_and_Herzegovina");
            public static readonly Country Botswana = new("20c6d9a5100c012b5e5389aa7b99dfca", LanguageCode.EnglishInternational, "BW", "Botswana");
            public static readonly Country Brazil = new("fcd0ee52db27b4d48632ef3b1bf07ba0", LanguageCode.EnglishInternational, "BR", "Brazil");
            public static readonly Country Brunei = new("780000aa0cf17828062ac22a6c771342", LanguageCode.EnglishInternational, "BN", "Brunei");
            public static readonly Country Bulgaria = new("8a66a6380558b81abb989eeef6ccea93", LanguageCode.EnglishInternational, "BG", "Bulgaria");
            public static readonly Country Burkina_Faso = new("c340011db71fb5167f7af665bd273c80", LanguageCode.EnglishInternational, "BF", "Burkina_Faso");
            public static readonly Country Burundi = new("b7329c654715ea938b68aba2c75b28ab", LanguageCode.EnglishInternational, "BI", "Burundi");
            public static readonly Country Bhutan = new("f79d2e5253b8b3274872324a928166cd", LanguageCode.EnglishInternational, "BT", "Bhutan");
            public static readonly Country Cape_Verde = new("d780120747b7f6ac791395d1047fdbb9", LanguageCode.EnglishInternational, "CV", "Cape_Verde");
            public static readonly Country Cameroon = new("44c2c75b63c546206ed532d0ad06ee04", LanguageCode.EnglishInternational, "CM", "Cameroon");
            /// <summary>
            /// Cambodia carries "KH", so a code starting with K does not mean a name starting with
            /// K. Cape_Verde ("CV") and Cameroon ("CM") beside it show the usual case, where the
            /// code's first letter matches the name.
            /// </summary>
            public static readonly Country Cambodia = new("c300e756b472d03bd9f504adda3f6e78", LanguageCode.EnglishInternational, "KH", "Cambodia");
            public static readonly Country Canada = new("b7f5b09cb29483b3c46c670fc6831f68", LanguageCode.EnglishInternational, "CA", "Canada");
            /// <summary>
            /// Qatar and Kazakhstan are declared among the C entries, between Canada and Chad. This
            /// is one more place where field-name order and declaration order differ, and GetAll
            /// keeps the declaration order.
            /// </summary>
            public static readonly Country Qatar = new("143359abf3a8f016d889c3283145f7b4", LanguageCode.EnglishInternational, "QA", "Qatar");
            public static readonly Country Kazakhstan = new("bb79007c2c50a360b545a8b33719a387", LanguageCode.EnglishInternational, "KZ", "Kazakhstan");
            public static readonly Country Chad = new("ea1a37f547fb18a608614a2f136afeb0", LanguageCode.EnglishInternational, "TD", "Chad");
            public static readonly Country Chile = new("025db9cfbd25f0ed16a726562b6d8fb6", LanguageCode.EnglishInternational, "CL", "Chile");
            public static readonly Country China = new("8582880793fccf11193ec9c52c2d0aab", LanguageCode.EnglishInternational, "CN", "China");
            public static readonly Country Cyprus = new("0839ebf825d8ee12b2db720dedb34bee", LanguageCode.EnglishInternational, "CY", "Cyprus");
            public static readonly Country Colombia = new("a3b04eaba58431c18f4efce33832fe00", LanguageCode.EnglishInternational, "CO", "Colombia");
            public static readonly Country Comoros = new("9a9cd89814392269a1284e34d2f39fbf", LanguageCode.EnglishInternational, "KM", "Comoros");
            /// <summary>
            /// The two Congo entries have different codes, "CG" here and "CD" on the next line, and
            /// different identifiers. A prefix search on "Congo" returns both, so pick between them
            /// by code or by the full name string.
            /// </summary>
            public static readonly Country Congo_Brazzaville = new("1acd125f12b04ae8bc6010fc355229d9", LanguageCode.EnglishInternational, "CG", "Congo_Brazzaville");
            public static readonly Country Congo_Kinshasa = new("091e13bbd0aeccc6d4271ece7c9ebc97", LanguageCode.EnglishInternational, "CD", "Congo_Kinshasa");
            public static readonly Country South_Korea = new("cfdb36e327c7729ad634fa0e1ea734c4", LanguageCode.EnglishInternational, "KR", "South_Korea");
            /// <summary>
            /// The field name and name string read "Costa_do_Marfim" as written. The code "CI" is
            /// the only other key for this entry, and a text search must use this exact spelling to
            /// match the name.
            /// </summary>
            public static readonly Country Costa_do_Marfim = new("6fc89ae170b4f04bfee506b22fb4f334", LanguageCode.EnglishInternational, "CI", "Costa_do_Marfim");
            public static readonly Country Costa_Rica = new("865b437eca803f073fc45a9f64409afd", LanguageCode.EnglishInternational, "CR", "Costa_Rica");
            public static readonly Country Croatia = new("58f380eed641155c4f7f6e3c049abe89", LanguageCode.EnglishInternational, "HR", "Croatia");
            public static readonly Country Cuba = new("c09e25432e0b9514d694e337248faa05", LanguageCode.EnglishInternational, "CU", "Cuba");
            public static readonly Country Denmark = new("69d909d78027c96f3bbc777fc8be09c6", LanguageCode.EnglishInternational, "DK", "Denmark");
            public static readonly Country Dominica = new("d3bdab130890558ab6d0c767e4e17336", LanguageCode.EnglishInternational, "DM", "Dominica");
            public static readonly Country Egypt = new("585c87a18f59a68ec1810c554ba9e056", LanguageCode.EnglishInternational, "EG", "Egypt");
            public static readonly Country United_Arab_Emirates = new("eddeb9425df5019bab96f30e1e31d015", LanguageCode.EnglishInternational, "AE", "United_Arab_Emirates");
            public static readonly Country Ecuador = new("e913599313f3dab5c68ff04c3489793e", LanguageCode.EnglishInternational, "EC", "Ecuador");
            public static readonly Country Eritrea = new("0e2c58d8cf2b4278ad4c02158aba1e61", LanguageCode.EnglishInternational, "ER", "Eritrea");
            /// <summary>
            /// Slovakia, Slovenia, Spain and United_States are declared inside the run that starts
            /// with Ecuador and Eritrea and goes on to Estonia. Inserting a new entry "in
            /// alphabetical place" needs care, because nearby entries are not sorted by field name.
            /// </summary>
            public static readonly Country Slovakia = new("91602b94ba62376d1742a0b8c33695c6", LanguageCode.EnglishInternational, "SK", "Slovakia");
            public static readonly Country Slovenia = new("f99880be883572ef1fcd0c03a5797cc1", LanguageCode.EnglishInternational, "SI", "Slovenia");
            public static readonly Country Spain = new("72dc81987a54e7ef2227527b56a7c22b", LanguageCode.EnglishInternational, "ES", "Spain");
            /// <summary>
            /// United_States ("US") and United_States_Minor_Outlying_Islands ("UM", declared among
            /// the island entries) both start with "United_States". A prefix match on that text
            /// returns both. Only the code or the full name string tells them apart.
            /// </summary>
            public static readonly Country United_States = new("6c71cfbdbfef9b00d4b995e4b6e8af43", LanguageCode.EnglishInternational, "US", "United_States");
            public static readonly Country Estonia = new("dd0eb34c35403822f1d105a05458ab8a", LanguageCode.EnglishInternational, "EE", "Estonia");
            public static readonly Country Ethiopia = new("94c7c32bb5bf8e13a149b9da7c06c3ed", LanguageCode.EnglishInternational, "ET", "Ethiopia");
            public static readonly Country Faroe_Islands = new("d55401b488c081a70dd1f2509e88d9ac", LanguageCode.EnglishInternational, "FO", "Faroe_Islands");
            public static readonly Country Fiji = new("b4798cd2f59811f3a5259d4c17665df5", LanguageCode.EnglishInternational, "FJ", "Fiji");
            public static readonly Country Philippines = new("e622b769cd6091604fefee3b57e6e86b", LanguageCode.EnglishInternational, "PH", "Philippines");
            public static readonly Country Finland = new("9062a81cc45cee3ecb1112a41a79907d", LanguageCode.EnglishInternational, "FI", "Finland");
            public static readonly Country France = new("1d3d3c1231457111ad3a3ad8624477e6", LanguageCode.EnglishInternational, "FR", "France");
            public static readonly Country Gabon = new("30ca37fc63715555531161fe48e91050", LanguageCode.EnglishInternational, "GA", "Gabon");
            public static readonly Country Gambia = new("2bc04e853cb1fac266e3a7bc48c02d1c", LanguageCode.EnglishInternational, "GM", "Gambia");
            public static readonly Country Ghana = new("62feb326fb716ca4e23c6dfc299ab8ab", LanguageCode.EnglishInternational, "GH", "Ghana");
            public static readonly Country Georgia = new("603c4a08c814e3d85f641f4dcc8fda8f", LanguageCode.EnglishInternational, "GE", "Georgia");
            /// <summary>
            /// This is the longest name string in the list, at 44 characters: 7 words joined by 6
            /// underscores. Any stored field or display width meant for these names must allow at
            /// least 44 characters, or this name gets cut off.
            /// </summary>
            public static readonly Country South_Georgia_and_the_South_Sandwich_Islands = new("81c6d5379bc2d609bdcec3a6cf57b50a", LanguageCode.EnglishInternational, "GS", "South_Georgia_and_the_South_Sandwich_Islands");
            public static readonly Country Gibraltar = new("a0c1e1e500a51849878daa77319e7250", LanguageCode.EnglishInternational, "GI", "Gibraltar");
            public static readonly Country Grenade = new("2fa0797a60ec3453ab1112c153ae635e", LanguageCode.EnglishInternational, "GD", "Grenade");
            public static readonly Country Greece = new("2d741e1baf0a65420c816f0883a69492", LanguageCode.EnglishInternational, "GR", "Greece");
            public static readonly Country Greenland = new("12de2bec80c9b3d29f341531a4b26c92", LanguageCode.EnglishInternational, "GL", "Greenland");
            public static readonly Country Guadeloupe = new("00c369a2ed84e0b037ff006e9d2eb672", LanguageCode.EnglishInternational, "GP", "Guadeloupe");
            public static readonly Country Guame = new("c6cafda51094c954bfa40fcf01f2af45", LanguageCode.EnglishInternational, "GU", "Guame");
            public static readonly Country Guatemala = new("34475863705fb1143eebab7757899c0d", LanguageCode.EnglishInternational, "GT", "Guatemala");
            /// <summary>
            /// Guiana ("GY") and French_Guiana ("GF" on the next line) are separate entries. A
            /// search for names containing "Guiana" returns both, and a search containing "Guinea"
            /// returns the three entries that follow instead.
            /// </summary>
            public static readonly Country Guiana = new("03a7ada7eb9c464f518a70c229e2b6e1", LanguageCode.EnglishInternational, "GY", "Guiana");
            public static readonly Country French_Guiana = new("c8e9019e4b9f595e855059a21b8d55ec", LanguageCode.EnglishInternational, "GF", "French_Guiana");
            public static readonly Country Guinea = new("5465f32a47b27707ce1bc1aed905677e", LanguageCode.EnglishInternational, "GN", "Guinea");
            public static readonly Country Equatorial_Guinea = new("8c4436f8f0dc42ae076b8894ec49180b", LanguageCode.EnglishInternational, "GQ", "Equatorial_Guinea");
            public static readonly Country Guinea_Bissau = new("098af43be10ab6b183fd20d0a825482d", LanguageCode.EnglishInternational, "GW", "Guinea_Bissau");
            /// <summary>
            /// This identifier is written as 36 characters, upper-case and split by hyphens. The
            /// other identifiers in the list are 32 lower-case characters with no hyphens. The
            /// string goes to the constructor as written, so code that compares identifiers as
            /// text, or checks their length or letter case, sees this entry differently from the
            /// rest.
            /// </summary>
            public static readonly Country Haiti = new("CAD980B3-D36E-4A26-A9E5-046C67DC972E", LanguageCode.EnglishInternational, "HT", "Haiti");
            public static readonly Country Honduras = new("3f26bf49ab885f003e9a2a4ddb8b8b12", LanguageCode.EnglishInternational, "HN", "Honduras");
            public static readonly Country Hong_Kong = new("0130e9944033c07df6ed1a665f8f7ccf", LanguageCode.EnglishInternational, "HK", "Hong_Kong");
            public static readonly Country Hungary = new("e0273d2daba940c5814776c640718286", LanguageCode.EnglishInternational, "HU", "Hungary");
            public static readonly Country Yemen = new("8d987fd7e5d7b8a60f11c4b2b4b34a69", LanguageCode.EnglishInternational, "YE", "Yemen");
            /// <summary>
            /// From Norfolk_Island through British_Virgin_Islands, the island entries are grouped
            /// together after Yemen, not spread by name. US_Virgin_Islands ("VI") and
            /// British_Virgin_Islands ("VG") both contain "Virgin_Islands", so only the code or the
            /// full name separates them.
            /// </summary>
            public static readonly Country Norfolk_Island = new("e28136a5daa549d38ca3e8435dd03f8b", LanguageCode.EnglishInternational, "NF", "Norfolk_Island");
            public static readonly Country Cayman_Islands = new("98357e100c54340c0ed41aa1b500a950", LanguageCode.EnglishInternational, "KY", "Cayman_Islands");
            public static readonly Country Cook_Islands = new("4fb7b68fb3b15ca7caff888f734018fd", LanguageCode.EnglishInternational, "CK", "Cook_Islands");
            public static readonly Country Falkland_Islands = new("a0e557c2b9064c0c92211eeebc14acc6", LanguageCode.EnglishInternational, "FK", "Falkland_Islands");
            public static readonly Country United_States_Minor_Outlying_Islands = new("eea70a9f2920ec645271419b15662f70", LanguageCode.EnglishInternational, "UM", "United_States_Minor_Outlying_Islands");
            public static readonly Country Solomon_Islands = new("9a8a4f3d1b1254b30f3c15a9f7e86c26", LanguageCode.EnglishInternational, "SB", "Solomon_Islands");
            public static readonly Country US_Virgin_Islands = new("f1d5df06008d8f7ccaf369662e4fb147", LanguageCode.EnglishInternational, "VI", "US_Virgin_Islands");
            public static readonly Country British_Virgin_Islands = new("ea8e2c40b09b6dca063bef07d6f3184f", LanguageCode.EnglishInternational, "VG", "British_Virgin_Islands");
            public static readonly Country India = new("d13fe90f1c0742e9b0b1874331c51709", LanguageCode.EnglishInternational, "IN", "India");
            public static readonly Country Indonesia = new("f0712e4217e442b69b35ded3948af49a", LanguageCode.EnglishInternational, "ID", "Indonesia");
            public static readonly Country Iran = new("f90dafdfd06118bf35b098fb49bb63e4", LanguageCode.EnglishInternational, "IR", "Iran");
            public static readonly Country Iraq = new("efd8c9487156bdbeeccf01a30e97c294", LanguageCode.EnglishInternational, "IQ", "Iraq");
            public static readonly Country Ireland = new("f8317716e26e0b43cfdebf0792afdf35", LanguageCode.EnglishInternational, "IE", "Ireland");
            public static readonly Country Iceland = new("3658dc0e5549f281ee92b5c2a9e52b43", LanguageCode.EnglishInternational, "IS", "Iceland");
            public static readonly Country Israel = new("ff85df0cd41892fdc5e5f63226183d89", LanguageCode.EnglishInternational, "IL", "Israel");
            public static readonly Country Italy = new("4ef974c1b9ed8bc65ea9a8da370f23e2", LanguageCode.EnglishInternational, "IT", "Italy");
            public static readonly Country Jamaica = new("a4b5f54845e68736b05e0a9e61cc24b6", LanguageCode.EnglishInternational, "JM", "Jamaica");
            public static readonly Country Japan = new("627ef4efdf90f0d7bfbd3a4bee0393ca", LanguageCode.EnglishInternational, "JP", "Japan");
            public static readonly Country Djibouti = new("b56e7ed57f2b84913d34a00f59ce6f19", LanguageCode.EnglishInternational, "DJ", "Djibouti");
            public static readonly Country Jordan = new("93d3befb94948c834508d1f50232371f", LanguageCode.EnglishInternational, "JO", "Jordan");
            public static readonly Country Kuwait = new("0842df4725e8715b7fdbabeb4eb8a5e3", LanguageCode.EnglishInternational, "KW", "Kuwait");
            public static readonly Country Laos = new("92df7bd6258bd773ede9dd6b4a1298df", LanguageCode.EnglishInternational, "LA", "Laos");
            public static readonly Country Lesotho = new("93d3d79e957bb62a2d6c1c88123238ab", LanguageCode.EnglishInternational, "LS", "Lesotho");
            public static readonly Country Latvia = new("377f50532f734d4d308e9b6a91d600ce", LanguageCode.EnglishInternational, "LV", "Latvia");
            public static readonly Country Lebanon = new("43435720f9fc79dbb1a77988ce3bdcd7", LanguageCode.EnglishInternational, "LB", "Lebanon");
            public static readonly Country Liberia = new("ee59785a77995640336012e4eb0383fe", LanguageCode.EnglishInternational, "LR", "Liberia");
            public static readonly Country Libya = new("8d20fc53bf1e20c02df614f385f8e595", LanguageCode.EnglishInternational, "LY", "Libya");
            public static readonly Country Liechtenstein = new("dbc29461bb7972567f512bc77183fec5", LanguageCode.EnglishInternational, "LI", "Liechtenstein");
            public static readonly Country Lithuania = new("40e25e210ace6cace6548ae6f8717af4", LanguageCode.EnglishInternational, "LT", "Lithuania");
            public static readonly Country Luxembourg = new("dc55cbabe764f52603a0dd98ae3dd469", LanguageCode.EnglishInternational, "LU", "Luxembourg");
            /// <summary>
            /// Macau carries "MO", not a code that starts with its own first two letters. This is
            /// one more example of why any lookup by code must use the code argument and not a
            /// string made from the name.
            /// </summary>
            public static readonly Country Macau = new("f63ea684760558b5cfbe9c2136472af4", LanguageCode.EnglishInternational, "MO", "Macau");
            public static readonly Country Macedonia = new("650ee73dd57f11a91f507bb6d601bb64", LanguageCode.EnglishInternational, "MK", "Macedonia");
            public static readonly Country Madagascar = new("7ab424f044423a508d2a48c84c200e2d", LanguageCode.EnglishInternational, "MG", "Madagascar");
            public static readonly Country Malaysia = new("4cd507d0791f68d4a651f50ff6a35af1", LanguageCode.EnglishInternational, "MY", "Malaysia");
            public static readonly Country Malawi = new("72179a6e9b60c828db2e4f41fb911f58", LanguageCode.EnglishInternational, "MW", "Malawi");
            public static readonly Country Maldives = new("2f3c292d3b69297863e25c79cfedb459", LanguageCode.EnglishInternational, "MV", "Maldives");
            public static readonly Country Mali = new("97fe11d3c88bc17859b0a3e7a292fce5", LanguageCode.EnglishInternational, "ML", "Mali");
            public static readonly Country Malta = new("4e664055a3c86982b7f475aa0739e692", LanguageCode.EnglishInternational, "MT", "Malta");
            public static readonly Country Northern_Mariana_Islands = new("c5feb6e5caa8b0df9b886a7fd0ceab0e", LanguageCode.EnglishInternational, "MP", "Northern_Mariana_Islands");
            public static readonly Country Morocco = new("f4c9e9ff8b15db318eb9d5c80131ec7b", LanguageCode.EnglishInternational, "MA", "Morocco");
            public static readonly Country Martinique = new("490c06a997d6288d5d36d33c70fb27bd", LanguageCode.EnglishInternational, "MQ", "Martinique");
            public static readonly Country Mauritius = new("80e9dfdacbc61389ee90ebb3e04c76a3", LanguageCode.EnglishInternational, "MU", "Mauritius");
            public static readonly Country Mauritania = new("a68b34b8147ae13ae67b82f694355f23", LanguageCode.EnglishInternational, "MR", "Mauritania");
            public static readonly Country Mayotte = new("3b85e34fe3a603d82d82933db7c4df6a", LanguageCode.EnglishInternational, "YT", "Mayotte");
            public static readonly Country Mexico = new("2e0227bc9d3c7003544f758b1a3bd5ba", LanguageCode.EnglishInternational, "MX", "Mexico");
            public static readonly Country Micronesia = new("459afd33f9b00046818592882263e38a", LanguageCode.EnglishInternational, "FM", "Micronesia");
            public static readonly Country Mozambique = new("c8535d997da79b600da0586c27b01cc4", LanguageCode.EnglishInternational, "MZ", "Mozambique");
            /// <summary>
            /// Moldavia carries "MD", and Monaco on the next line carries "MC". These codes differ
            /// by one letter, so a code comparison must be exact and check both characters.
            /// </summary>
            public static readonly Country Moldavia = new("7db76bcb7d294a4b85b2d866b9c611b4", LanguageCode.EnglishInternational, "MD", "Moldavia");
            public static readonly Country Monaco = new("9e54a85f634adfd8963d16f0b057f2c1", LanguageCode.EnglishInternational, "MC", "Monaco");
            public static readonly Country Mongolia = new("3f46dc61b487825bea980b57b704cb95", LanguageCode.EnglishInternational, "MN", "Mongolia");
            public static readonly Country Monserrate = new("f3f7705b06ce7e18fa570bb57f2f4383", LanguageCode.EnglishInternational, "MS", "Monserrate");
            public static readonly Country Namibia = new("30a08b0ab4dbbdd5e4478d9a6808bdd3", LanguageCode.EnglishInternational, "NA", "Namibia");
            public static readonly Country Nauru = new("6d719f43d42dd2bc45b69f3aef974c02", LanguageCode.EnglishInternational, "NR", "Nauru");
            public static readonly Country Nepal = new("85a5da345caae914c92955c193f3e7ed", LanguageCode.EnglishInternational, "NP", "Nepal");
            public static readonly Country Nicaragua = new("abfcfc7fa08b5f5e8c4f84368bb89a3b", LanguageCode.EnglishInternational, "NI", "Nicaragua");
            public static readonly Country Niger = new("4292dab655e5dfed128134d63e3a6872", LanguageCode.EnglishInternational, "NE", "Niger");
            public static readonly Country Nigeria = new("cbe8027a7dce1699f32b5893665a393f", LanguageCode.EnglishInternational, "NG", "Nigeria");
            public static readonly Country Niue = new("e79b819b771ff136fcfe3841c0174234", LanguageCode.EnglishInternational, "NU", "Niue");
            public static readonly Country Norway = new("495c7c80e2f1c1039f3dcb1cf9449fa2", LanguageCode.EnglishInternational, "NO", "Norway");
            public static readonly Country New_Caledonia = new("5a1d860f70a9dc4abb64f4a68b988c60", LanguageCode.EnglishInternational, "NC", "New_Caledonia");
            public static readonly Country New_Zealand = new("628fd8e869f3c01ab942417eaed74c51", LanguageCode.EnglishInternational, "NZ", "New_Zealand");
            public static readonly Country Oman = new("177aa599e9b7d663ae7243db1124248c", LanguageCode.EnglishInternational, "OM", "Oman");
            /// <summary>
            /// Netherlands is declared after Oman and before Palau. Its place in the GetAll
            /// sequence is therefore after Oman as well, which matters to any caller that shows the
            /// sequence unsorted.
            /// </summary>
            public static readonly Country Netherlands = new("44eff50e3f4d4c60f85a5b668ab315dd", LanguageCode.EnglishInternational, "NL", "Netherlands");
            public static readonly Country Palau = new("19d9df037ffbad419d9d12529e060fb1", LanguageCode.EnglishInternational, "PW", "Palau");
            public static readonly Country Panama = new("4f3d076ef940b56bb6e75dfd9eb9b75b", LanguageCode.EnglishInternational, "PA", "Panama");
            public static readonly Country Papua_New_Guinea = new("7e7c6ccff0605a4dc7fda997510a6f49", LanguageCode.EnglishInternational, "PG", "Papua_New_Guinea");
            public static readonly Country Pakistan = new("85c0c19807fb1de4a5b62706b2e76e04", LanguageCode.EnglishInternational, "PK", "Pakistan");
            public static readonly Country Paraguay = new("e971fc94c20a0f8e7f58f41508eb7ac8", LanguageCode.EnglishInternational, "PY", "Paraguay");
            public static readonly Country Peru = new("26c27d15eebd05912f52e68f8edf907f", LanguageCode.EnglishInternational, "PE", "Peru");
            public static readonly Country French_Polynesian = new("4314a20d4b013a962b827a985d90d770", LanguageCode.EnglishInternational, "PF", "French_Polynesian");
            public static readonly Country Poland = new("a7676b1b44e2e9c0fed50b05cb3f897c", LanguageCode.EnglishInternational, "PL", "Poland");
            public static readonly Country Puerto_Rico = new("90259a3113e64d31d71facce48a12936", LanguageCode.EnglishInternational, "PR", "Puerto_Rico");
            /// <summary>
            /// Portugal and the two entries after it all carry the code "PT", with different
            /// identifiers and names. Code is therefore not unique in this list. A lookup by code
            /// can match three entries, and a dictionary keyed by code cannot hold all three.
            /// </summary>
            public static readonly Country Portugal = new("6a5aaea298e80625213b9b33f087446f", LanguageCode.EnglishInternational, "PT", "Portugal");
            /// <summary>
            /// The name string keeps the triple underscore from the field name, so the text is
            /// "Portugal___Autonomous_Region_of_Madeira". Turning underscores into single spaces
            /// would leave three spaces in a row, not one.
            /// </summary>
            public static readonly Country Portugal___Autonomous_Region_of_Madeira = new("f13efae5fecbdd2d3a12d721cecef42e", LanguageCode.EnglishInternational, "PT", "Portugal___Autonomous_Region_of_Madeira");
            public static readonly Country Portugal___Autonomous_Region_of_the_Azores = new("cba7f9bca7c3240c082135683560ae78", LanguageCode.EnglishInternational, "PT", "Portugal___Autonomous_Region_of_the_Azores");
            /// <summary>
            /// Kenya, Kyrgyzstan and Kiribati follow the Portugal entries and come before
            /// United_Kingdom. Again the K names sit far from their place in field-name order, and
            /// GetAll keeps this order.
            /// </summary>
            public static readonly Country Kenya = new("b933169b9611be126f7cd8be613904fa", LanguageCode.EnglishInternational, "KE", "Kenya");
            public static readonly Country Kyrgyzstan = new("86df047e139a3bf4dd81bc0c81eb4821", LanguageCode.EnglishInternational, "KG", "Kyrgyzstan");
            public static readonly Country Kiribati = new("54c3c722d39a233049aa711a57b100bc", LanguageCode.EnglishInternational, "KI", "Kiribati");
            /// <summary>
            /// United_Kingdom carries "GB". Gibraltar carries "GI" and is declared among the G
            /// entries, so each has its own code, identifier and place in the sequence.
            /// </summary>
            public static readonly Country United_Kingdom = new("17f5e53412d6cdd6161b19d81e7a0735", LanguageCode.EnglishInternational, "GB", "United_Kingdom");
            public static readonly Country Central_African_Republic = new("8bddb3ff6f7b053fb166e9c7603a949f", LanguageCode.EnglishInternational, "CF", "Central_African_Republic");
            public static readonly Country Czech_Republic = new("3bca28353cd5d5f7322cec9f49cc2a95", LanguageCode.EnglishInternational, "CZ", "Czech_Republic");
            public static readonly Country Dominican_Republic = new("47c35f1a4fb6ae9e05097aad5b0559b0", LanguageCode.EnglishInternational, "DO", "Dominican_Republic");
            /// <summary>
            /// The name string is "Meeting", exactly as the field is named, with the code "RE". A
            /// search by name must use this text, and a search by code must use "RE". The two have
            /// no shared letters to fall back on.
            /// </summary>
            public static readonly Country Meeting = new("44b6996c50b03df568a3de722acfa865", LanguageCode.EnglishInternational, "RE", "Meeting");
            public static readonly Country Romania = new("ce8607555b94e00ec1b44704cb104f7c", LanguageCode.EnglishInternational, "RO", "Romania");
            public static readonly Country Rwanda = new("7715c0191e433c8ce042bf54a5e8060a", LanguageCode.EnglishInternational, "RW", "Rwanda");
            public static readonly Country Russia = new("535ecab5e192c2e68f510ebd4078d1fc", LanguageCode.EnglishInternational, "RU", "Russia");
            /// <summary>
            /// This field and its name string begin with a lower-case letter, unlike every other
            /// entry. A case-sensitive match on "Savior" does not find it, so comparisons that
            /// should find it need a case-insensitive option such as
            /// StringComparison.OrdinalIgnoreCase.
            /// </summary>
            public static readonly Country savior = new("5c7475b9e564fe85e876263d87516f55", LanguageCode.EnglishInternational, "SV", "savior");
            public static readonly Country Samoa = new("eec07ed55f4d346e01e9dc5259a3957c", LanguageCode.EnglishInternational, "WS", "Samoa");
            /// <summary>
            /// Samoa ("WS") and American_Samoa ("AS") both contain "Samoa". Only the code, the
            /// identifier or the full name string tells them apart.
            /// </summary>
            public static readonly Country American_Samoa = new("512bd7a6d25fe3ca8f081af54c394c14", LanguageCode.EnglishInternational, "AS", "American_Samoa");
            public static readonly Country Saint_Lucia = new("286589fe29b9497cab36c5b0b4a8e05c", LanguageCode.EnglishInternational, "LC", "Saint_Lucia");
            public static readonly Country Saint_Kitts_and_Nevis = new("0ef127bda0597c9208b77c307f5f117f", LanguageCode.EnglishInternational, "KN", "Saint_Kitts_and_Nevis");
            public static readonly Country San_Marino = new("a0468a798a7d3dd7a5bccdc380e33452", LanguageCode.EnglishInternational, "SM", "San_Marino");
            public static readonly Country Sao_Tome_and_Principe = new("aa077ecc1f29eff79268532e08c1f583", LanguageCode.EnglishInternational, "ST", "Sao_Tome_and_Principe");
            public static readonly Country Saint_Vincent_and_the_Grenadines = new("9237ddf449634a13bc78a11de39c8253", LanguageCode.EnglishInternational, "VC", "Saint_Vincent_and_the_Grenadines");
            public static readonly Country Seychelles = new("cf49e3332b444e8686c2c124b9088f4a", LanguageCode.EnglishInternational, "SC", "Seychelles");
            public static readonly Country Senegal = new("f92cc70d4b26359257b7bc2903af45e1", LanguageCode.EnglishInternational, "SN", "Senegal");
            public static readonly Country Sierra_Leone = new("c40e0da47acaad49c2f5aa2fb5791f8a", LanguageCode.EnglishInternational, "SL", "Sierra_Leone");
            public static readonly Country Singapore = new("402b30478f4baa45de90781516136065", LanguageCode.EnglishInternational, "SG", "Singapore");
            public static readonly Country Syria = new("af14e0fa9eead0667cbccbd9c3e54299", LanguageCode.EnglishInternational, "SY", "Syria");
            public static readonly Country Somalia = new("532f27d298ade0a664626abe623f6e22", LanguageCode.EnglishInternational, "SO", "Somalia");
            public static readonly Country Sri_Lanka = new("97844a79e771464bad02486521099d02", LanguageCode.EnglishInternational, "LK", "Sri_Lanka");
            public static readonly Country Swaziland = new("fd76d3d736db8a8c166c2da312c62ff8", LanguageCode.EnglishInternational, "SZ", "Swaziland");
            public static readonly Country Sudan = new("c09fa6b1a173009e2c261ac77ea9941b", LanguageCode.EnglishInternational, "SD", "Sudan");
            public static readonly Country Sweden = new("91fe370bf7c1a462b6461c34726f859d", LanguageCode.EnglishInternational, "SE", "Sweden");
            /// <summary>
            /// Switzerland carries "CH". Its code shares no letter with the start of its name, so
            /// code lookups cannot be guessed from the name here either.
            /// </summary>
            public static readonly Country Switzerland = new("625a9f702ab7571524955cf1e88680da", LanguageCode.EnglishInternational, "CH", "Switzerland");
            public static readonly Country Suriname = new("ff910a25fb9c8bf05bad8d072b7e5f52", LanguageCode.EnglishInternational, "SR", "Suriname");
            public static readonly Country Thailand = new("2d378db53373b6c0ed71d2e738627fbe", LanguageCode.EnglishInternational, "TH", "Thailand");
            public static readonly Country Taiwan = new("939227624fcd61611e0f9daef52fdc8f", LanguageCode.EnglishInternational, "TW", "Taiwan");
            public static readonly Country Tajikistan = new("1bfc7710e8122871a5694482ba12e9cc", LanguageCode.EnglishInternational, "TJ", "Tajikistan");
            public static readonly Country Tanzania = new("198a5a1b2d8e89abdb5ce3f71af486e3", LanguageCode.EnglishInternational, "TZ", "Tanzania");
            /// <summary>
            /// This entry carries "IO" and is placed between Tanzania and Timor_Leste. The code
            /// does not come from the first letters of the name, and the place in the list does not
            /// follow the field name's first letter.
            /// </summary>
            public static readonly Country British_Indian_Ocean_Territory = new("e132a9854b063b5e377f78c2112cb860", LanguageCode.EnglishInternational, "IO", "British_Indian_Ocean_Territory");
            public static readonly Country Timor_Leste = new("6a2c53abf740679f27d266d530f08176", LanguageCode.EnglishInternational, "TL", "Timor_Leste");
            public static readonly Country Togo = new("cd66b70c1aa4ddfec81f8ba009f5ed0b", LanguageCode.EnglishInternational, "TG", "Togo");
            public static readonly Country Tokelau = new("f1159bfed24ebf5427cdec017c6a43d0", LanguageCode.EnglishInternational, "TK", "Tokelau");
            public static readonly Country Tonga = new("4dda8cb2ca99f2c30b374dec08e9fff3", LanguageCode.EnglishInternational, "TO", "Tonga");
            public static readonly Country Trinidad_and_Tobago = new("6e22fa79abaacbd0d9632b0ab3d74ef9", LanguageCode.EnglishInternational, "TT", "Trinidad_and_Tobago");
            public static readonly Country Tunisia = new("9e42f135b85bc72388711b70caaf7ef0", LanguageCode.EnglishInternational, "TN", "Tunisia");
            public static readonly Country Turkmenistan = new("c5190cd8c0e81a27e0037d17313076ee", LanguageCode.EnglishInternational, "TM", "Turkmenistan");
            public static readonly Country Turkey = new("39f8adb36ab1f75d78e34521709bd04c", LanguageCode.EnglishInternational, "TR", "Turkey");
            public static readonly Country Tuvalu = new("689ac46acdd0ba1ef9aabd6bf878abee", LanguageCode.EnglishInternational, "TV", "Tuvalu");
            public static readonly Country Ukraine = new("12a515df254c50200fa71bd375174cd7", LanguageCode.EnglishInternational, "UA", "Ukraine");
            public static readonly Country Uganda = new("8cf726c3f746f77cd6e4ce22ed6491de", LanguageCode.EnglishInternational, "UG", "Uganda");
            public static readonly Country Uruguay = new("899de20498b40fcc1cbf3bfdd08bae32", LanguageCode.EnglishInternational, "UY", "Uruguay");
            public static readonly Country Uzbekistan = new("203a4fe0ca1ddba0fc248a42f7bc34f6", LanguageCode.EnglishInternational, "UZ", "Uzbekistan");
            public static readonly Country Vanuatu = new("c78859bbe4434561e8493ff910e83d97", LanguageCode.EnglishInternational, "VU", "Vanuatu");
            public static readonly Country Vatican = new("642e0639f262abdd7c4b2ef081a3e41a", LanguageCode.EnglishInternational, "VA", "Vatican");
            public static readonly Country Venezuela = new("c8dbf3937a0e061649d439d167f9186f", LanguageCode.EnglishInternational, "VE", "Venezuela");
            public static readonly Country Vietnam = new("800cad40239f00cd95280f20070d190c", LanguageCode.EnglishInternational, "VN", "Vietnam");
            public static readonly Country Zambia = new("bc00a100866927f111cc7885ad5467bc", LanguageCode.EnglishInternational, "ZM", "Zambia");
            /// <summary>
            /// Zimbabwe is the last declared field, and GetAll also ends with it. A new entry needs
            /// both a field here and a matching yield in GetAll. A field that is declared but not
            /// yielded still works through direct access, but enumeration never sees it.
            /// </summary>
            public static readonly Country Zimbabwe = new("a1fd84561c654d89af79fcee93340f3e", LanguageCode.EnglishInternational, "ZW", "Zimbabwe");
        

            /// <summary>
            /// Returns a lazy iterator over the 225 fields above, one yield per field, in
            /// declaration order. Calling GetAll runs none of the body. The body runs only as the
            /// result is enumerated. Each enumeration walks the whole sequence again and yields the
            /// same shared instances, so Count() on the result is always 225, and ToList() returns
            /// a new list holding the same 225 objects.
            /// </summary>
            public static IEnumerable<Country> GetAll()
            {
                // The first yield runs on the first MoveNext call, not when GetAll is called.
                // Reading Afghanistan here goes through the class's static initializer, so every
                // field has already been assigned when the first value comes out.
                yield return Afghanistan;
                yield return South_Africa;
                yield return Albania;
                yield return Germany;
                yield return Andorra;
                yield return Angola;
                yield return Anguilla;
                yield return Antarctica;
                yield return Antigua_and_Barbuda;
                // Netherlands_Antilles is yielded here, tenth in the sequence, while Netherlands
                // comes much later, after Oman. A caller that takes the first entry whose name
                // starts with "Netherlands" gets this one.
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
                // This yields the entry whose identifier is the hyphenated 36-character form. A
                // caller that builds a set or index of identifiers from this sequence gets this
                // one string in that form, next to the 32-character form used everywhere else.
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
                // These three yields in a row all carry "PT". With LINQ, grouping the sequence by
                // code makes one group of three here. ToDictionary keyed on code throws an
                // ArgumentException when it reaches the second of these, because the key has
                // already been added.
                yield return Portugal;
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
                // The one entry whose name starts with a lower-case letter is yielded here. An
                // ordinal sort by name puts it after every entry that starts with an upper-case
                // letter, not among the S entries where it is declared.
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
                // After this last yield the iterator finishes, and MoveNext returns false. A full
                // enumeration gives exactly 225 items. Adding, removing or moving a yield changes
                // that count or the order every caller sees.
                yield return Zimbabwe;
            }
        }
    }
}
