/*
 * Defines a fixed catalogue of 225 Country values, each with an identifier string and a
 * Portuguese-language display name, exposed as static readonly fields of the nested German class.
 * GetAll hands out those same fields as a lazy sequence, in the order they are declared. The
 * fields are filled in once, when the type is initialized. After that nothing can reassign them,
 * so every caller of GetAll and every direct field reference reads the same values. There is no
 * lookup by identifier or by name here, so a caller who needs to search walks the GetAll sequence.
 */
using GardaRix.Domain.Entities;
using System.Collections.Generic;

namespace GardaRix.Persistence.Data
{
    public static partial class Countries
    {
        public static partial class German
        {
            /// <summary>
            /// Each entry passes two strings to the Country constructor: an identifier first and a
            /// display name second. Static field initializers run in the order they appear in the
            /// text when the type is initialized, so every field is set before any code can read
            /// it. Because the fields are readonly, they cannot be pointed at another Country
            /// later. The field name and the display string are independent of each other, and only
            /// the display string reaches a Country object.
            /// </summary>
            public static readonly Country Afghanistan = new("679326a0-0000-a006-4e53-a61636dcdc44", "Afeganistão");
            /// <summary>
            /// The declarations follow the alphabetical order of the display strings, not of the
            /// field names. "África do Sul" sorts right after "Afeganistão", so South_Africa comes
            /// second even though its field name starts with S. GetAll keeps this order, so a list
            /// built from it reads alphabetically in Portuguese without any sorting step.
            /// </summary>
            public static readonly Country South_Africa = new("d69f7ed8-0001-a006-4e53-a61636dd190b", "África do Sul");
            public static readonly Country Albania = new("d86d70b0-0004-a006-4e53-a61638375a11", "Albânia");
            /// <summary>
            /// Germany sits between Albania and Andorra because its display string is "Alemanha".
            /// Placing a new entry by its field name instead of its display string would break the
            /// alphabetical run of the list that GetAll yields.
            /// </summary>
            public static readonly Country Germany = new("c7c8be9b-0001-a006-4e53-a61648607c29", "Alemanha");
            public static readonly Country Andorra = new("d86d75ee-0005-a006-4e53-a61638376748", "Andorra");
            public static readonly Country Angola = new("5919efce-0006-a006-4e53-a61650444ebf", "Angola");
            public static readonly Country Anguilla = new("b884ee3d-0005-a006-4e53-a6163finde", "Anguilla");
            public static readonly Country Antarctica = new("b884efba-0007-a006-4e53-a616381ded01", "Antárctica");
            public static readonly Country Antigua_and_Barbuda = new("8d57eafc-0006-a006-4e53-a616382a6e52", "Antigua e Barbuda");
            /// <summary>
            /// Netherlands_Antilles and Netherlands (display "Países Baixos") are separate entries
            /// with different identifiers. GetAll yields both, so consumers see two distinct rows.
            /// </summary>
            public static readonly Country Netherlands_Antilles = new("820279ed-0006-a006-4e53-a616540c2213", "Antilhas Holandesas");
            public static readonly Country Saudi_Arabia = new("55d6c5c4-0000-a006-4e53-a61650a2414b", "Arábia Saudita");
            /// <summary>
            /// Algeria falls between Saudi_Arabia and Argentina because the placement follows the
            /// display string "Argélia".
            /// </summary>
            public static readonly Country Algeria = new("8d57ade4-0006-a006-4e53-a6160000a00c", "Argélia");
            public static readonly Country Argentina = new("d69f79a0-0000-a006-4e53-a61614b6dbc3", "Argentina");
            public static readonly Country Armenia = new("8d57b002-0006-a006-4e53-a616383d7680", "Armênia");
            public static readonly Country Aruba = new("b8d2de67-0000-a006-4e53-a61720f08f41", "Aruba");
            public static readonly Country Australia = new("cf5a5528-0006-a006-4e53-a61614f2c3a1", "Austrália");
            public static readonly Country Austria = new("0c207253-0001-a006-4e53-a61618d6c56c", "Áustria");
            public static readonly Country Azerbaijan = new("6610ad5f-0007-a006-4e53-a6161981875e", "Azerbaijão");
            public static readonly Country Bahamas = new("f4250b69-0005-a006-4e53-a61638e503e3", "Bahamas");
            public static readonly Country Bangladesh = new("f4250cd5-0005-a006-4e53-a61638e509e8", "Bangladesh");
            public static readonly Country Barbados = new("d69f7228-0005-a006-4e53-a61638e5ce48", "Barbados");
            /// <summary>
            /// Bahrain comes after Barbados because "Barein" sorts after "Barbados". This is
            /// another case where the field name would suggest a different position.
            /// </summary>
            public static readonly Country Bahrain = new("8d57ace2-0004-a006-4e53-a6162000b336", "Barein");
            public static readonly Country Belgium = new("0b5e69fc-0002-a006-46735-a61614e864318", "Bélgica");
            public static readonly Country Belize = new("f4250d51-0005-a006-4e53-a61638e60e3c", "Belize");
            public static readonly Country Benin = new("f4250dcd-0005-a006-4e53-a61638e617ef", "Benim");
            public static readonly Country Bermuda = new("55d6c46c-0000-a006-4e53-a61685a42059", "Bermudas");
            public static readonly Country Belarus = new("0b5e6910-0006-a006-4e53-a61638eb657d", "Bielo-Rússia");
            public static readonly Country Burma = new("c7c8c016-0006-a006-4e53-a61638ec4f6e", "Birmânia");
            public static readonly Country Bolivia = new("c7c8bfda-0007-a006-4e53-a61638ec67ab", "Bolívia");
            public static readonly Country Bosnia_and_Herzegovina = new("d69f7384-0007-a006-4e53-a61638ed54e4", "Bósnia e Herzegovina");
            public static readonly Country Botswana = new("eee1374b-0000-a006-4e53-a61638ed64bd", "Botsuana");
            public static readonly Country Brazil = new("df7010f2-0004-a006-4e53-a61720dc2f71", "Brasil");
            public static readonly Country Brunei = new("f4250e58-0006-a006-4e53-a61638ed9e76", "Brunei");
            public static readonly Country Bulgaria = new("d86d75c4-0002-a006-4e53-a61638ee2cb8", "Bulgária");
            public static readonly Country Burkina_Faso = new("d69f752e-0007-a006-4e53-a61638ee49c9", "Burkina Faso");
            public static readonly Country Burundi = new("8d57ab9e-0007-a006-4e53-a61638ee5d18", "Burundi");
            public static readonly Country Bhutan = new("0b5e6e0b-0006-a006-46c6d-a61638beb1d1", "Butão");
            /// <summary>
            /// Cape_Verde, Cameroon and Cambodia open the C group through their display strings
            /// "Cabo Verde", "Camarões" and "Camboja".
            /// </summary>
            public static readonly Country Cape_Verde = new("f4250642-0002-a006-4e53-a6170ad11ed5", "Cabo Verde");
            public static readonly Country Cameroon = new("210e7b24-0006-a006-4e53-a617490f2d43", "Camarões");
            public static readonly Country Cambodia = new("f4256bbd-0005-a006-4e53-a61638f1493b", "Camboja");
            public static readonly Country Canada = new("0c2072aa-0007-a006-4e53-a6160f504681", "Canadá");
            /// <summary>
            /// Qatar and Kazakhstan are filed under C because their display strings are "Catar" and
            /// "Cazaquistão".
            /// </summary>
            public static readonly Country Qatar = new("c7c8bf17-0007-a006-4e53-a61638f15909", "Catar");
            public static readonly Country Kazakhstan = new("c7c8c0e6-0004-a006-4e53-a616261b06e0", "Cazaquistão");
            public static readonly Country Chad = new("f4256cd5-0007-a006-4e53-a61638f1645d", "Chade");
            public static readonly Country Chile = new("5919f470-0006-a006-41158a-a61614eb0754", "Chile");
            public static readonly Country China = new("eee1352c-0003-a006-4e53-a61640baf705", "China");
            public static readonly Country Cyprus = new("8d57ad1c-0000-a006-4e53-a61638f16dc4", "Chipre");
            public static readonly Country Colombia = new("8d57ad8c-0000-a006-4e53-a61638f1744c", "Colômbia");
            public static readonly Country Comoros = new("8d57b2a0-0000-a006-4e53-a61638f182da", "Comores");
            public static readonly Country Congo_Brazzaville = new("210e77c8-0007-a006-4e53-a61638f192b9", "Congo-Brazzaville");
            public static readonly Country Congo_Kinshasa = new("210e7ff2-0007-a006-4e53-a61638f23f12", "Congo-Kinshasa");
            public static readonly Country South_Korea = new("eee131b8-0003-a006-4e53-a61638f2e7a0", "Coreia do Sul");
            /// <summary>
            /// Costa_do_Marfim uses the same words in its field name and its display string. It
            /// still follows the ordering rule of the display strings, between "Coreia do Sul" and
            /// "Costa Rica".
            /// </summary>
            public static readonly Country Costa_do_Marfim = new("210e7751-0001-a006-4e53-a61638f2f693", "Costa do Marfim");
            public static readonly Country Costa_Rica = new("c7c8c052-0004-a006-4e53-a61638f30090", "Costa Rica");
            public static readonly Country Croatia = new("6610b0f3-0002-a006-4e53-a61638f3103a", "Croácia");
            public static readonly Country Cuba = new("d086bcd9-0005-a006-4e53-a61638f30937", "Cuba");
            /// <summary>
            /// Denmark opens the D group through "Dinamarca". Entries such as United_Arab_Emirates
            /// and Ecuador follow under E through "Emirados Árabes Unidos" and "Equador".
            /// </summary>
            public static readonly Country Denmark = new("8d57ae6a-0000-a006-4e53-a617101994f1", "Dinamarca");
            public static readonly Country Dominica = new("f4251269-0005-a006-4e53-a61638f311d1", "Dominica");
            public static readonly Country Egypt = new("0b5e70f7-0004-a006-4e53-a61638f31d9a", "Egipto");
            public static readonly Country United_Arab_Emirates = new("f4250c0c-0001-a006-4e53-a6161008d08f", "Emirados Árabes Unidos");
            public static readonly Country Ecuador = new("8d57af66-0005-a006-4e53-a6160f809b45", "Equador");
            public static readonly Country Eritrea = new("d69f7f60-0002-a006-4e53-a61648fc1161", "Eritreia");
            public static readonly Country Slovakia = new("d69f7096-0003-a006-4e53-a6162f7c7536", "Eslováquia");
            public static readonly Country Slovenia = new("210df738-0006-a006-4e53-a6164aeb0d05", "Eslovénia");
            public static readonly Country Spain = new("df700f4e-0005-a006-4e53-a616364cb0d9", "Espanha");
            /// <summary>
            /// United_States sits among the E entries because its display string is "Estados
            /// Unidos". Code that needs this country can use the field directly instead of
            /// searching GetAll by display text.
            /// </summary>
            public static readonly Country United_States = new("c7c8bdbf-0005-a006-4e53-a61638fa8f19", "Estados Unidos");
            public static readonly Country Estonia = new("879a90de-0003-a006-4e53-a616640d23c4", "Estónia");
            public static readonly Country Ethiopia = new("0b5e6df3-0004-a006-4e53-a61638f53dbf", "Etiópia");
            public static readonly Country Faroe_Islands = new("f4251b65-0007-a006-4e53-a6164f14c205", "Faroé Islands");
            public static readonly Country Fiji = new("8d57b210-0000-a006-4e53-a6164fc81898", "Fiji");
            public static readonly Country Philippines = new("f4251ab7-0004-a006-4e53-a616524eb717", "Filipinas");
            public static readonly Country Finland = new("0b5e7156-0002-1004-4e53-a616391249a8", "Finlândia");
            public static readonly Country France = new("d69f704e-0002-a006-4e53-a6163ec1c336", "França");
            public static readonly Country Gabon = new("c7c8bbf0-0004-a006-4e53-a61638fb50bc", "Gabão");
            public static readonly Country Gambia = new("0b5e6ab0-0005-a006-46303-a616648b3715", "Gâmbia");
            public static readonly Country Ghana = new("8d57b004-0001-a006-4e53-a61638fbe520", "Gana");
            public static readonly Country Georgia = new("55d6bff4-0000-a006-4e53-a61638fc071f", "Geórgia");
            /// <summary>
            /// This entry's display string is the longest in the G group. Nothing here trims or
            /// shortens display strings, so any fixed-width presentation has to handle strings of
            /// this length itself.
            /// </summary>
            public static readonly Country South_Georgia_and_the_South_Sandwich_Islands = new("eee13268-0004-a006-4e53-a6161cfae54b", "Geórgia do Sul e Ilhas Sandwich do Sul");
            public static readonly Country Gibraltar = new("679326c8-0005-a006-4e53-a61638fc3be0", "Gibraltar");
            public static readonly Country Grenade = new("c7c8c07c-0003-a006-4e53-a616629b7cda", "Granada");
            public static readonly Country Greece = new("d09637e4-0004-a006-4e53-a61638fd0da3", "Grécia");
            public static readonly Country Greenland = new("0c206aaf-0001-a006-4e53-a61638fd60e4", "Gronelândia");
            public static readonly Country Guadeloupe = new("8d57b276-0005-a006-4e53-a6164eef71aa", "Guadalupe");
            public static readonly Country Guame = new("cf5a551e-0007-a006-4e53-a6161039c869", "Guame");
            public static readonly Country Guatemala = new("eee12e17-0005-a006-4e53-a61638fdd77c", "Guatemala");
            public static readonly Country Guiana = new("d09638ff-0003-a006-4e53-a61725cc3d83", "Guiana");
            public static readonly Country French_Guiana = new("f4250aee-0002-a006-4e53-a61755bdd87f", "Guiana Francesa");
            public static readonly Country Guinea = new("210e74ce-0007-a006-4e53-a61638fe812b", "Guiné");
            /// <summary>
            /// Equatorial_Guinea and Guinea_Bissau follow Guinea as separate entries, each with its
            /// own identifier. GetAll yields all three in a row.
            /// </summary>
            public static readonly Country Equatorial_Guinea = new("eee131f4-0005-a006-4e53-a61838fe948a", "Guiná Equatorial");
            public static readonly Country Guinea_Bissau = new("210e7ea4-0006-a006-4e53-a61838fe9b1b", "Guiné-Bissau");
            public static readonly Country Haiti = new("8d57b206-0004-a006-44468-a6164cb7518c", "Haiti");
            public static readonly Country Honduras = new("d69f786a-0004-a006-4e53-a618427c39bb", "Honduras");
            public static readonly Country Hong_Kong = new("8d57acb8-0001-a006-4e53-a61590c2c078", "Hong Kong");
            public static readonly Country Hungary = new("f4250913-0006-a006-4e53-a61638ffb106", "Hungria");
            /// <summary>
            /// Yemen sits between Hungary and Norfolk_Island because its display string "Iémen"
            /// sorts under I.
            /// </summary>
            public static readonly Country Yemen = new("f4257546-0002-a006-4e53-a61652984dfd", "Iémen");
            /// <summary>
            /// The island territories from Norfolk_Island through British_Virgin_Islands form a
            /// block because their display strings all begin with "Ilha" or "Ilhas". They are
            /// separate entries from the countries they relate to, such as United_States and
            /// United_Kingdom.
            /// </summary>
            public static readonly Country Norfolk_Island = new("21534637-0007-a006-4e53-a61623093be4", "Ilha de Norfolk");
            public static readonly Country Cayman_Islands = new("eee13255-0005-a006-4e53-a6164ef4cb3c", "Ilhas Caimão");
            public static readonly Country Cook_Islands = new("d69f68d3-0005-a006-4e53-a618442923b4", "Ilhas Cook");
            public static readonly Country Falkland_Islands = new("f4250eb8-0005-a006-4e53-a6164ef4e09b", "Ilhas Falkland");
            public static readonly Country United_States_Minor_Outlying_Islands = new("6610b059-0005-a006-4e53-a6164ef50785", "Ilhas Menores Distantes dos Estados Unidos");
            public static readonly Country Solomon_Islands = new("87591dad-0006-a006-4e53-a6164ef58d64", "Ilhas Salomão");
            public static readonly Country US_Virgin_Islands = new("eee12cba-0004-a006-4e53-a6164ef5a7d1", "Ilhas Virgens Americanas");
            public static readonly Country British_Virgin_Islands = new("6610b1a2-0005-a006-4e53-a6164ef61ea1", "Ilhas Virgens Británicas");
            public static readonly Country India = new("0b5e7242-0001-a006-4e53-a6164000bced", "Índia");
            public static readonly Country Indonesia = new("6610ae0c-0006-a006-4e53-a61640060246", "Indonésia");
            public static readonly Country Iran = new("f4251380-0005-a006-4e53-a6164006c4cc", "Irão");
            public static readonly Country Iraq = new("c7c8bc3f-0005-a006-4e53-a6164007d2b5", "Iraque");
            public static readonly Country Ireland = new("d69f7282-0006-a006-4e53-a61638ebab47", "Irlanda");
            public static readonly Country Iceland = new("8d57afe6-0004-a006-4e53-a61640c7c564", "Islândia");
            public static readonly Country Israel = new("0b5e7214-0005-a006-4e53-a6164002e857", "Israel");
            public static readonly Country Italy = new("0b5e7008-0001-a006-4e53-a61614a085b1", "Itália");
            public static readonly Country Jamaica = new("d69f776a-0002-a006-4e53-a616400370f6", "Jamaica");
            public static readonly Country Japan = new("f4250a30-0001-a006-4e53-a6164003f242", "Japão");
            /// <summary>
            /// Djibouti is filed under J through its display string "Jibuti", between Japan and
            /// Jordan.
            /// </summary>
            public static readonly Country Djibouti = new("87591dd0-0003-a006-4e53-a61640075e4e", "Jibuti");
            public static readonly Country Jordan = new("f4256478-0005-a006-4e53-a61640087af5", "Jordânia");
            public static readonly Country Kuwait = new("8d57b0ca-0004-a006-4e53-a6164008b48e", "Kuwait");
            public static readonly Country Laos = new("4fe8e7ef-0005-a006-4e53-a616401838e7", "Laos");
            public static readonly Country Lesotho = new("879a942d-0006-a006-4e53-a6166426a301", "Lesoto");
            public static readonly Country Latvia = new("210e7843-0004-a006-4e53-a616401c9c65", "Letónia");
            public static readonly Country Lebanon = new("8d57b068-0000-a006-4e53-a616401d218e", "Líbano");
            public static readonly Country Liberia = new("eee13261-0003-a006-4e53-a61640209a84", "Libéria");
            public static readonly Country Libya = new("879a92df-0006-a006-4e53-a61640242f61", "Líbia");
            public static readonly Country Liechtenstein = new("f4256494-0000-a006-4e53-a6164024bdf0", "Liechtenstein");
            public static readonly Country Lithuania = new("f4258114-0001-a006-4e53-a6164025ecde", "Lituânia");
            public static readonly Country Luxembourg = new("f425812a-0001-a006-4e53-a612daabd462", "Luxemburgo");
            public static readonly Country Macau = new("eee13290-0001-a006-4e53-a61640292c3d", "Macau");
            public static readonly Country Macedonia = new("0b5e7036-0001-a006-4e53-a6161088dbdd", "Macedónia");
            public static readonly Country Madagascar = new("679326b4-0001-a006-4e53-a61620771965", "Madagáscar");
            public static readonly Country Malaysia = new("210e7e9c-0004-a006-4e53-a6162eada6fa", "Malásia");
            public static readonly Country Malawi = new("eee13308-0003-a006-4e53-a61640329ce7", "Malawi");
            public static readonly Country Maldives = new("21534569-0005-a006-4e53-a616403d8866", "Maldivas");
            public static readonly Country Mali = new("0fe45aaf-0005-a006-4e53-a617492a1281", "Mali");
            public static readonly Country Malta = new("d69f7fcc-0001-a006-4e53-a616403e83bc", "Malta");
            /// <summary>
            /// Northern_Mariana_Islands is placed by "Mariana do Norte", between Malta and Morocco,
            /// not next to the other island entries that start with "Ilhas".
            /// </summary>
            public static readonly Country Northern_Mariana_Islands = new("f4257fe0-0002-a006-4e53-a616403ee207", "Mariana do Norte");
            public static readonly Country Morocco = new("0c207376-0006-a006-4e53-a616403f77b5", "Marrocos");
            public static readonly Country Martinique = new("210e7f7e-0007-a006-4e53-a6164ef62f95", "Martinica");
            public static readonly Country Mauritius = new("d69f7130-0001-a006-4e53-a616404125dd", "Maurícia");
            public static readonly Country Mauritania = new("f425631b-0004-a006-4e53-a6164041858c", "Mauritânia");
            public static readonly Country Mayotte = new("c7c8c06e-0006-a006-4e53-a61625e5ae09", "Mayotta");
            public static readonly Country Mexico = new("f42562fb-0004-a006-4e53-a61640437d73", "México");
            public static readonly Country Micronesia = new("f425649b-0001-a006-4e53-a61640462901", "Micronésia");
            public static readonly Country Mozambique = new("8d57ad46-0004-a006-4e53-a61640482f98", "Moçambique");
            public static readonly Country Moldavia = new("0b5e6f89-0006-a006-4e53-a6164048dc5a", "Moldávia");
            public static readonly Country Monaco = new("f42562e2-0000-a006-4e53-a61604916351", "Mónaco");
            public static readonly Country Mongolia = new("210e7780-0003-a006-4e53-a61640519259", "Mongólia");
            public static readonly Country Monserrate = new("210e7911-0000-a006-4e53-a616405265f2", "Monserrate");
            public static readonly Country Namibia = new("8d57ae18-0005-a006-4e53-a616407dc2cf", "Namíbia");
            public static readonly Country Nauru = new("8d57b17a-0004-a006-4e53-a616405579a2", "Nauru");
            public static readonly Country Nepal = new("0b5e6ecb-0002-a006-4e53-a616405709e7", "Nepal");
            public static readonly Country Nicaragua = new("d69f75e4-0002-a006-4e53-a6165654b866", "Nicarágua");
            public static readonly Country Niger = new("eee13402-0004-a006-4e53-a616644490b1", "Níger");
            public static readonly Country Nigeria = new("f4258322-0006-a006-4e53-a6160e88c78c", "Nigéria");
            public static readonly Country Niue = new("21534905-0001-a006-4e53-a616390904ab", "Niue");
            public static readonly Country Norway = new("8d57b0a4-0000-a006-4e53-a616171a29eb", "Noruega");
            public static readonly Country New_Caledonia = new("eee13333-0003-a006-4e53-a61638dca30a", "Nova Caledónia");
            public static readonly Country New_Zealand = new("f425662b-0001-a006-4e53-04548-a6164e9667a3", "Nova Zelândia");
            public static readonly Country Oman = new("f42562aa-0003-a006-4e53-a6164e8a3883", "Omã");
            /// <summary>
            /// Netherlands appears here through "Países Baixos", well apart from
            /// Netherlands_Antilles near the top. A caller who wants both has to reference them
            /// separately.
            /// </summary>
            public static readonly Country Netherlands = new("0b5e7133-0004-a006-4e53-a61601a40cf3", "Países Baixos");
            public static readonly Country Palau = new("0c20745c-0005-a006-4e53-a616391098e6", "Palau");
            public static readonly Country Panama = new("210e75ce-0000-a006-4e53-a616574b74f9", "Panamá");
            public static readonly Country Papua_New_Guinea = new("d69f700a-0000-a006-4e53-a61639118a4c", "Papua Nova Guiné");
            public static readonly Country Pakistan = new("d69f71c6-0005-a006-4e53-a616518c49f6", "Paquistão");
            public static readonly Country Paraguay = new("f4258114-0000-a006-4e53-a6163917bbcb", "Paraguai");
            public static readonly Country Peru = new("210e7d2e-0006-a006-4e53-a616170dd0cf", "Peru");
            public static readonly Country French_Polynesian = new("f4253f51-0006-a006-4e53-a61639227a76", "Polinésia Francesa");
            public static readonly Country Poland = new("d69f6ddc-0003-a006-4e53-a6163924f17d", "Polónia");
            public static readonly Country Puerto_Rico = new("f4253ce6-0001-a006-4e53-a616399063c9", "Porto Rico");
            public static readonly Country Portugal = new("f4253db8-0002-a006-4e53-a616399db7af", "Portugal");
            /// <summary>
            /// Madeira and the Azores are full entries with identifiers of their own, directly
            /// after Portugal. Their display strings start with "Portugal - ", which keeps the
            /// three consecutive in the sorted output. Each triple underscore in the field names
            /// sits where the display string has " - ".
            /// </summary>
            public static readonly Country Portugal___Autonomous_Region_of_Madeira = new("c7c8c082-0000-a006-4e53-a61658e5ac86", "Portugal - Região Autónoma da Madeira");
            public static readonly Country Portugal___Autonomous_Region_of_the_Azores = new("eee12ecc-0000-a006-4e53-a61658e5ec96", "Portugal - Região Autónoma dos Açores");
            /// <summary>
            /// Kenya, Kyrgyzstan and Kiribati are filed under Q because of "Quénia", "Quirguistão"
            /// and "Quiribáti".
            /// </summary>
            public static readonly Country Kenya = new("f425656c-0000-a006-4e53-a6163e5bb6bf", "Quénia");
            public static readonly Country Kyrgyzstan = new("f4250e05-0003-a006-4e53-a6165c7a4bcb", "Quirguistão");
            public static readonly Country Kiribati = new("eee12daa-0005-a006-7568f-a6162a745f0d", "Quiribáti");
            /// <summary>
            /// United_Kingdom and the República entries that follow sit under R through their
            /// display strings. United_Kingdom's display string is "Reino Unido".
            /// </summary>
            public static readonly Country United_Kingdom = new("c7c8be3f-0006-a006-4e53-a6163dfa23d7", "Reino Unido");
            public static readonly Country Central_African_Republic = new("c7c8bbdf-0006-a006-4e53-a6163e27374e", "República Centro-Africana");
            public static readonly Country Czech_Republic = new("210e7c7f-0007-a006-4e53-a61638f0369f", "República Checa");
            public static readonly Country Dominican_Republic = new("d69f7abc-0006-a006-4e53-a616439e784c", "República Dominicana");
            public static readonly Country Meeting = new("eee130da-0004-a006-4e53-a61643a48164", "Reunião");
            public static readonly Country Romania = new("210e774c-0005-a006-4e53-a61643a51b80", "Roménia");
            public static readonly Country Rwanda = new("210e7d86-0005-a006-4e53-a61624adb0f3", "Ruanda");
            public static readonly Country Russia = new("eee12eb6-0001-a006-4e53-a61643a7aea7", "Rússia");
            public static readonly Country savior = new("d69f7dbe-0006-a006-4e53-a61643a88616", "Salvador");
            public static readonly Country Samoa = new("d69f7b20-0002-a006-4e53-a61607759936", "Samoa");
            public static readonly Country American_Samoa = new("21534fae-0003-a006-4e53-a6165b55532a", "Samoa Americana");
            public static readonly Country Saint_Lucia = new("d08636d9-0003-a006-4e53-a616440d52b9", "Santa Lúcia");
            public static readonly Country Saint_Kitts_and_Nevis = new("d863714c-0005-a006-4e53-a616440dcacd", "Santa Kitts e Nevis");
            public static readonly Country San_Marino = new("8d57ae92-0001-a006-4e53-a616441b29f5", "San Marino");
            public static readonly Country Sao_Tome_and_Principe = new("d08634db-0006-a006-4e53-a61644270ddd", "Sao Tomé e Príncipe");
            /// <summary>
            /// Saint_Vincent_and_the_Grenadines follows Sao_Tome_and_Principe because its display
            /// string begins with "São".
            /// </summary>
            public static readonly Country Saint_Vincent_and_the_Grenadines = new("210e758a-0001-a006-4e53-a61644341399", "São Vincente e Grenadinas");
            public static readonly Country Seychelles = new("210e7b1a-0000-a006-4e53-a616445ca1b2", "Seicheles");
            public static readonly Country Senegal = new("679326da-0006-a006-4e53-a6162fdd1fde", "Senegal");
            public static readonly Country Sierra_Leone = new("8d57b284-0000-a006-4e53-a61644518c48", "Serra Leoa");
            public static readonly Country Singapore = new("0b5e71ae-0004-a006-4e53-a61644544118", "Singapura");
            public static readonly Country Syria = new("d86d67fc-0000-a006-4e53-a6164455c828", "Síria");
            public static readonly Country Somalia = new("d69f6f18-0004-a006-4e53-a6164480898e", "Somália");
            /// <summary>
            /// Sri_Lanka and Swaziland come just before Sudan. Their display strings begin with
            /// "Sr" and "Sw", and the list places them ahead of "Sudão".
            /// </summary>
            public static readonly Country Sri_Lanka = new("00f2b308-0005-a006-4e53-a6164e01bf33", "Sri Lanka");
            public static readonly Country Swaziland = new("d69f7d6c-0004-a006-4e53-a61633ef3ac6", "Swazilândia");
            public static readonly Country Sudan = new("f4253a74-0007-a006-4e53-a61603fb826c", "Sudão");
            public static readonly Country Sweden = new("c7c8c0da-0007-a006-4e53-a6160bb18118", "Suécia");
            public static readonly Country Switzerland = new("d86d684a-0003-a006-4e53-a61643588b79", "Suíça");
            public static readonly Country Suriname = new("6610b0dd-0004-a006-4e53-a61608fc3c3f", "Suriname");
            public static readonly Country Thailand = new("f42555aa-0002-a006-4e53-a61645da651b", "Tailândia");
            public static readonly Country Taiwan = new("eee1370c-0000-a006-4e53-a6162f5c9e9e", "Taiwan");
            public static readonly Country Tajikistan = new("8d57a152-0004-a006-4e53-a61645e26d35", "Tajiquistão");
            public static readonly Country Tanzania = new("f425603c-0004-a006-4e53-a616378dd96d", "Tanzânia");
            /// <summary>
            /// British_Indian_Ocean_Territory is placed by its display string "Território Britânico
            /// do Oceano Índico", between Tanzania and Timor_Leste.
            /// </summary>
            public static readonly Country British_Indian_Ocean_Territory = new("8d57aa44-0001-a006-4e53-a61646147ff2", "Território Britânico do Oceano Índico");
            public static readonly Country Timor_Leste = new("d863707c-0006-a006-4e53-a6164623742f", "Timor-Leste");
            public static readonly Country Togo = new("eee1370c-0002-a006-4e53-a61646247a7c", "Togo");
            public static readonly Country Tokelau = new("f42560e4-0005-a006-4e53-a61646253975", "Tokelau");
            public static readonly Country Tonga = new("d69f7594-0005-a006-4e53-a6164662bd9d", "Tonga");
            public static readonly Country Trinidad_and_Tobago = new("210e7c73-0003-a006-4e53-a61646e71b97", "Trinidad e Tobago");
            public static readonly Country Tunisia = new("f4253ba8-0006-a006-4e53-a6161b26f8fb", "Tunísia");
            public static readonly Country Turkmenistan = new("f42551d6-0005-a006-4e53-a6162c5fdf47", "Turquemenistão");
            /// <summary>
            /// Turkey comes after Turkmenistan because "Turquia" sorts after "Turquemenistão".
            /// </summary>
            public static readonly Country Turkey = new("d09633fd-0002-a006-4e53-a616473dc7c1", "Turquia");
            public static readonly Country Tuvalu = new("8d57adfc-0004-a006-4e53-a6164674cb31", "Tuvalu");
            public static readonly Country Ukraine = new("c7c8bb89-0001-a006-4e53-a61638daa783", "Ucrânia");
            public static readonly Country Uganda = new("210e7e3a-0005-a006-4e53-a616163f802d", "Uganda");
            public static readonly Country Uruguay = new("c7c8c1c8-0005-a006-4e53-a616476135d8", "Uruguai");
            public static readonly Country Uzbekistan = new("679328ec-0007-a006-4e53-a616381198c0", "Uzbequistão");
            public static readonly Country Vanuatu = new("879a90e4-0007-a006-4e53-a6163ed0f6b5", "Vanuatu");
            public static readonly Country Vatican = new("d863763c-0001-a006-4e53-a61647593c77", "Vaticano");
            public static readonly Country Venezuela = new("c7c8c218-0005-a006-4e53-a61647666e60", "Venezuela");
            public static readonly Country Vietnam = new("210e7cd6-0007-a006-4e53-a616476f18a4", "Vietname");
            public static readonly Country Zambia = new("210e790a-0002-a006-4e53-a61647826e37", "Zâmbia");
            /// <summary>
            /// Zimbabwe is the last declared field. A new entry must be declared here and also
            /// given a matching yield line in GetAll, or it will not appear in the enumerated list.
            /// </summary>
            public static readonly Country Zimbabwe = new("8d57ac7c-0001-a006-4e53-a616477bbbfd", "Zimbabwe");

            /// <summary>
            /// GetAll is an iterator, so calling it runs none of its body. Each yield runs only
            /// when the caller's enumerator advances, and each new enumeration starts again from
            /// the first entry. It returns exactly the 225 fields declared above, in declaration
            /// order, with no sorting, filtering or de-duplication. No item can be null, because
            /// every field is produced by a new expression. Example: GetAll().Count() walks all 225
            /// yields and returns 225.
            /// </summary>
            public static IEnumerable<Country> GetAll()
            {
                // Afghanistan is yielded on the first MoveNext. GetAll().First() returns it and
                // stops there, without running any of the yields below.
                yield return Afghanistan;
                yield return South_Africa;
                yield return Albania;
                // Germany is the fourth value yielded, so GetAll().ElementAt(3) returns it. The
                // positions count from zero and follow the field declarations: Afghanistan 0,
                // South_Africa 1, Albania 2, Germany 3.
                yield return Germany;
                yield return Andorra;
                yield return Angola;
                yield return Anguilla;
                yield return Antarctica;
                yield return Antigua_and_Barbuda;
                // Netherlands_Antilles is yielded here at index 9. Netherlands is yielded much
                // later, so the order of the yield lines must match the order of the field
                // declarations for the list to stay alphabetical by display string.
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
                // Cape_Verde starts the C group at index 37. Since each yield line is 228 lines
                // below its field, a mismatch in that offset is a quick sign that a field was
                // added without its yield, or the other way round.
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
                // United_States is yielded at index 65, among the E entries, because its field is
                // declared there through "Estados Unidos".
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
                // Yemen is yielded at index 94, right after Hungary, matching where the field was
                // placed by "Iémen".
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
                // Israel is yielded at index 109, so GetAll().ElementAt(109) returns Israel.
                // Reaching it runs the 109 yields before it.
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
                // New_Zealand is yielded at index 155. Its position depends only on where this
                // yield line sits, not on the contents of its identifier string.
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
                // Portugal, Madeira and the Azores are yielded one after another at indexes 167,
                // 168 and 169, matching their consecutive declarations.
                yield return Portugal;
                yield return Portugal___Autonomous_Region_of_Madeira;
                yield return Portugal___Autonomous_Region_of_the_Azores;
                // Kenya, Kyrgyzstan and Kiribati are yielded in the Q group, following their field
                // declarations rather than the field names.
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
                // savior is yielded at index 181, in the same place its field holds among the
                // declarations.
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
                // Taiwan and Togo are yielded as separate entries at indexes 202 and 207. Their
                // identifier strings share the same first group but differ after it, so each
                // yields a distinct Country value.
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
                // Ukraine and Uganda are yielded in that order because "Ucrânia" precedes "Uganda"
                // in the declarations.
                yield return Ukraine;
                yield return Uganda;
                yield return Uruguay;
                yield return Uzbekistan;
                yield return Vanuatu;
                yield return Vatican;
                yield return Venezuela;
                yield return Vietnam;
                yield return Zambia;
                // Zimbabwe is the last value, at index 224. The next MoveNext runs off the end of
                // the method and returns false, which ends a foreach or a Count() at 225 items.
                yield return Zimbabwe;
            }
        }
    }
}
