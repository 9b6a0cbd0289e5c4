/*
 * Holds a fixed set of Country values as static read-only fields of the nested
 * Countries.Portuguese class, and exposes them as one sequence through GetAll. The fields are the
 * only state, and GetAll reads them lazily, one per step of enumeration, so a caller sees whatever
 * each field holds at that moment. Because the fields are static readonly, they can be assigned
 * only while Portuguese is being initialized. After that, every enumeration returns the same
 * references in the same order. Nothing here looks up, sorts or filters entries, so any search has
 * to run over the returned sequence.
 */
using System.Collections.Generic;
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data
{
    public static partial class Countries
    {
        public static partial class Portuguese
        {
            /// <summary>
            /// Each of the 225 fields below is public, static and readonly, so outside code can
            /// read a field but never reassign it. C# allows assignment only in a field initializer
            /// or a static constructor of this class. A field that is never assigned holds null,
            /// and GetAll passes that null through rather than skipping it. Readonly protects only
            /// the reference: whether a Country can be changed through the field depends on the
            /// Country type itself.
            /// </summary>
            public static readonly Country Afghanistan;
            public static readonly Country South_Africa;
            public static readonly Country Albania;
            public static readonly Country Germany;
            public static readonly Country Andorra;
            public static readonly Country Angola;
            public static readonly Country Anguilla;
            public static readonly Country Antarctica;
            public static readonly Country Antigua_and_Barbuda;
            public static readonly Country Netherlands_Antilles;
            public static readonly Country Saudi_Arabia;
            public static readonly Country Algeria;
            public static readonly Country Argentina;
            public static readonly Country Armenia;
            public static readonly Country Aruba;
            public static readonly Country Australia;
            public static readonly Country Austria;
            public static readonly Country Azerbaijan;
            public static readonly Country Bahamas;
            public static readonly Country Bangladesh;
            public static readonly Country Barbados;
            public static readonly Country Bahrain;
            public static readonly Country Belgium;
            public static readonly Country Belize;
            public static readonly Country Benin;
            public static readonly Country Bermuda;
            public static readonly Country Belarus;
            public static readonly Country Burma;
            public static readonly Country Bolivia;
            public static readonly Country Bosnia_and_Herzegovina;
            public static readonly Country Botswana;
            public static readonly Country Brazil;
            public static readonly Country Brunei;
            public static readonly Country Bulgaria;
            public static readonly Country Burkina_Faso;
            public static readonly Country Burundi;
            public static readonly Country Bhutan;
            public static readonly Country Cape_Verde;
            public static readonly Country Cameroon;
            public static readonly Country Cambodia;
            public static readonly Country Canada;
            /// <summary>
            /// The declarations are not sorted by field name: Qatar and Kazakhstan sit between
            /// Canada and Chad, and GetAll repeats exactly this order.
            /// </summary>
            public static readonly Country Qatar;
            public static readonly Country Kazakhstan;
            public static readonly Country Chad;
            public static readonly Country Chile;
            public static readonly Country China;
            public static readonly Country Cyprus;
            public static readonly Country Colombia;
            public static readonly Country Comoros;
            public static readonly Country Congo_Brazzaville;
            public static readonly Country Congo_Kinshasa;
            public static readonly Country South_Korea;
            public static readonly Country Costa_do_Marfim;
            public static readonly Country Costa_Rica;
            public static readonly Country Croatia;
            public static readonly Country Cuba;
            public static readonly Country Denmark;
            public static readonly Country Dominica;
            public static readonly Country Egypt;
            public static readonly Country United_Arab_Emirates;
            public static readonly Country Ecuador;
            public static readonly Country Eritrea;
            public static readonly Country Slovakia;
            public static readonly Country Slovenia;
            public static readonly Country Spain;
            public static readonly Country United_States;
            public static readonly Country Estonia;
            public static readonly Country Ethiopia;
            public static readonly Country Faroe_Islands;
            public static readonly Country Fiji;
            public static readonly Country Philippines;
            public static readonly Country Finland;
            public static readonly Country France;
            public static readonly Country Gabon;
            public static readonly Country Gambia;
            public static readonly Country Ghana;
            public static readonly Country Georgia;
            public static readonly Country South_Georgia_and_the_South_Sandwich_Islands;
            public static readonly Country Gibraltar;
            public static readonly Country Grenade;
            public static readonly Country Greece;
            public static readonly Country Greenland;
            public static readonly Country Guadeloupe;
            public static readonly Country Guame;
            public static readonly Country Guatemala;
            public static readonly Country Guiana;
            public static readonly Country French_Guiana;
            public static readonly Country Guinea;
            public static readonly Country Equatorial_Guinea;
            public static readonly Country Guinea_Bissau;
            public static readonly Country Haiti;
            public static readonly Country Honduras;
            public static readonly Country Hong_Kong;
            public static readonly Country Hungary;
            public static readonly Country Yemen;
            public static readonly Country Norfolk_Island;
            public static readonly Country Cayman_Islands;
            public static readonly Country Cook_Islands;
            public static readonly Country Falkland_Islands;
            public static readonly Country United_States_Minor_Outlying_Islands;
            public static readonly Country Solomon_Islands;
            public static readonly Country US_Virgin_Islands;
            public static readonly Country British_Virgin_Islands;
            public static readonly Country India;
            public static readonly Country Indonesia;
            public static readonly Country Iran;
            public static readonly Country Iraq;
            public static readonly Country Ireland;
            public static readonly Country Iceland;
            public static readonly Country Israel;
            public static readonly Country Italy;
            public static readonly Country Jamaica;
            public static readonly Country Japan;
            public static readonly Country Djibouti;
            public static readonly Country Jordan;
            public static readonly Country Kuwait;
            public static readonly Country Laos;
            public static readonly Country Lesotho;
            public static readonly Country Latvia;
            public static readonly Country Lebanon;
            public static readonly Country Liberia;
            public static readonly Country Libya;
            public static readonly Country Liechtenstein;
            public static readonly Country Lithuania;
            public static readonly Country Luxembourg;
            public static readonly Country Macau;
            public static readonly Country Macedonia;
            public static readonly Country Madagascar;
            public static readonly Country Malaysia;
            public static readonly Country Malawi;
            public static readonly Country Maldives;
            public static readonly Country Mali;
            public static readonly Country Malta;
            public static readonly Country Northern_Mariana_Islands;
            public static readonly Country Morocco;
            public static readonly Country Martinique;
            public static readonly Country Mauritius;
            public static readonly Country Mauritania;
            public static readonly Country Mayotte;
            public static readonly Country Mexico;
            public static readonly Country Micronesia;
            public static readonly Country Mozambique;
            public static readonly Country Moldavia;
            public static readonly Country Monaco;
            public static readonly Country Mongolia;
            public static readonly Country Monserrate;
            public static readonly Country Namibia;
            public static readonly Country Nauru;
            public static readonly Country Nepal;
            public static readonly Country Nicaragua;
            public static readonly Country Niger;
            public static readonly Country Nigeria;
            public static readonly Country Niue;
            public static readonly Country Norway;
            public static readonly Country New_Caledonia;
            public static readonly Country New_Zealand;
            public static readonly Country Oman;
            public static readonly Country Netherlands;
            public static readonly Country Palau;
            public static readonly Country Panama;
            public static readonly Country Papua_New_Guinea;
            public static readonly Country Pakistan;
            public static readonly Country Paraguay;
            public static readonly Country Peru;
            public static readonly Country French_Polynesian;
            public static readonly Country Poland;
            public static readonly Country Puerto_Rico;
            public static readonly Country Portugal;
            /// <summary>
            /// The triple underscore in these two field names is simply part of each identifier,
            /// and code that refers to them must spell it exactly. Like every field here, each one
            /// is returned by GetAll only because GetAll names it explicitly; fields are not
            /// collected automatically.
            /// </summary>
            public static readonly Country Portugal___Autonomous_Region_of_Madeira;
            public static readonly Country Portugal___Autonomous_Region_of_the_Azores;
            public static readonly Country Kenya;
            public static readonly Country Kyrgyzstan;
            public static readonly Country Kiribati;
            public static readonly Country United_Kingdom;
            public static readonly Country Central_African_Republic;
            public static readonly Country Czech_Republic;
            public static readonly Country Dominican_Republic;
            public static readonly Country Meeting;
            public static readonly Country Romania;
            public static readonly Country Rwanda;
            public static readonly Country Russia;
            public static readonly Country savior;
            public static readonly Country Samoa;
            public static readonly Country American_Samoa;
            public static readonly Country Saint_Lucia;
            public static readonly Country Saint_Kitts_and_Nevis;
            public static readonly Country San_Marino;
            public static readonly Country Sao_Tome_and_Principe;
            public static readonly Country Saint_Vincent_and_the_Grenadines;
            public static readonly Country Seychelles;
            public static readonly Country Senegal;
            public static readonly Country Sierra_Leone;
            public static readonly Country Singapore;
            public static readonly Country Syria;
            public static readonly Country Somalia;
            public static readonly Country Sri_Lanka;
            public static readonly Country Swaziland;
            public static readonly Country Sudan;
            public static readonly Country Sweden;
            public static readonly Country Switzerland;
            public static readonly Country Suriname;
            public static readonly Country Thailand;
            public static readonly Country Taiwan;
            public static readonly Country Tajikistan;
            public static readonly Country Tanzania;
            public static readonly Country British_Indian_Ocean_Territory;
            public static readonly Country Timor_Leste;
            public static readonly Country Togo;
            public static readonly Country Tokelau;
            public static readonly Country Tonga;
            public static readonly Country Trinidad_and_Tobago;
            public static readonly Country Tunisia;
            public static readonly Country Turkmenistan;
            public static readonly Country Turkey;
            public static readonly Country Tuvalu;
            public static readonly Country Ukraine;
            public static readonly Country Uganda;
            public static readonly Country Uruguay;
            public static readonly Country Uzbekistan;
            public static readonly Country Vanuatu;
            public static readonly Country Vatican;
            public static readonly Country Venezuela;
            public static readonly Country Vietnam;
            public static readonly Country Zambia;
            /// <summary>
            /// This is the last declared field, and GetAll ends with the same one. A new entry
            /// needs both a declaration in this block and a matching yield return in GetAll.
            /// Declaring it alone leaves it reachable by name but absent from the sequence.
            /// Yielding it twice makes it appear twice, because GetAll does no de-duplication.
            /// </summary>
            public static readonly Country Zimbabwe;
            /// <summary>
            /// Because this is an iterator method, calling it only builds an enumerator and reads
            /// no field. Each MoveNext runs the body up to the next yield return, reads that one
            /// field and hands its current value to the caller. A full pass therefore yields 225
            /// items, one per field, in declaration order. Enumerating again restarts at the first
            /// yield. The runtime ensures the static fields of Portuguese are initialized before
            /// the first of them is read, so the first read may trigger that initialization.
            /// </summary>
            public static IEnumerable<Country> GetAll()
            {
                // This is the first item of every pass. A caller that stops early, for example
                // with First() or Take(3), never reaches the remaining yield statements, so those
                // fields are not read in that pass. With Take(3) the items are Afghanistan,
                // South_Africa and Albania.
                yield return Afghanistan;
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
                // Positions follow the declarations, not English name order. Canada is at
                // zero-based index 40, Qatar at 41, Kazakhstan at 42 and Chad at 43. Code that
                // picks entries by index must count from this list, not from an alphabetical one.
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
                // The three Portugal fields come out consecutively, at zero-based indexes 167, 168
                // and 169 of a full pass.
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
                // After this last yield the body ends, the next MoveNext returns false, and the
                // pass is complete after 225 items. Nothing is cached between passes, so a caller
                // that enumerates repeatedly re-reads every field each time. Materializing the
                // sequence once, for example with ToList(), avoids this when the result is used
                // more than once.
                yield return Zimbabwe;
            }
        }
    }

}
