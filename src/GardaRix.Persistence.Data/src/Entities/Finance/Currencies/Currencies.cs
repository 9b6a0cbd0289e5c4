/*
 * Seeds the currency list for a language name. GetCurrencyByLanguage returns the Portuguese set
 * for a case-insensitive match and an empty sequence otherwise. Portuguese.GetAll lazily yields
 * four currencies. Each has a fixed Id, an Order with a matching Code, an ISO-style Acronym, a
 * display Symbol, a free-text Entity naming where it is used, and an ExchangeRate.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.Currencies;

public static class Currencies
{
    public static IEnumerable<Currency> GetCurrencyByLanguage(string language)
    {
        // A null language throws NullReferenceException from ToLower.
        if (language.ToLower() == "portuguese")
        {
            return Portuguese.GetAll();
        }

        return Array.Empty<Currency>();
    }

    public static class Portuguese
    {
        /// <summary>
        /// Order values are sparse (10, 220, 420, 600) rather than consecutive, and rows are
        /// yielded in that ascending order.
        /// </summary>
        public static IEnumerable<Currency> GetAll()
        {
            #region Entity 0

            {
                Currency entity = new Currency();
                // Ids are fixed literals, so repeated seeding produces the same keys for these
                // currencies.
                entity.Id = new Guid("28da9212-3423-11e4-96ce-00ff2353398c");
                entity.Order = 10;
                entity.Code = "10";
                entity.Designation = "Kwanza";
                entity.Acronym = "AOA";
                entity.Symbol = "Kz";
                entity.Entity = "Angola";
                entity.ExchangeRate = (decimal)187.58;

                yield return entity;
            }

            #endregion

            #region Entity 1

            {
                Currency entity = new Currency();
                entity.Id = new Guid("28dd2a3a-0083-11e4-96ce-00ff2353398c");
                entity.Order = 220;
                entity.Code = "220";
                entity.Designation = "Euro";
                entity.Acronym = "EUR";
                entity.Symbol = "€";
                // Entity is one long comma-separated string, not a list, so anything that needs
                // the individual places has to split it.
                entity.Entity =
                    "European Union: Austria,Belgium,Finland,France,Germany,Greece,Ireland,Italy,Luxembourg,Netherlands,Portugal,Spain,Slovenia. Others: Andorra,Azores,Balearic Islands,Canary Islands,Europa Island,French Guyana,French Southern Territories,Guadeloupe,Juan de Nova,Madeira Islands,Martinique,Mayotte,Monaco,Reunion,Saint Pierre & Miquelon,Saint-Martin,San Marino,Montenegro,Vatican City";
                // Euro is the only row whose ExchangeRate is 1.
                entity.ExchangeRate = (decimal)1;

                yield return entity;
            }

            #endregion

            #region Entity 2

            {
                Currency entity = new Currency();
                entity.Id = new Guid("28d16be0-0083-11e4-96ce-00ff2353398c");
                entity.Order = 420;
                entity.Code = "420";
                entity.Designation = "Metical";
                entity.Acronym = "MZN";
                entity.Symbol = "MT";
                entity.Entity = "Mozambique";
                entity.ExchangeRate = (decimal)55.8069;

                yield return entity;
            }

            #endregion

            #region Entity 3

            {
                Currency entity = new Currency();
                entity.Id = new Guid("28d692ad-0083-11e4-96ce-00ff2353398c");
                entity.Order = 600;
                entity.Code = "600";
                entity.Designation = "US Dollar";
                entity.Acronym = "USD";
                entity.Symbol = "$";
                entity.Entity =
                    "United States,American Samoa,British Virgin Islands,British Indian Ocean Territory,Ecuador,El Salvador,Guam,Haiti,Mariana Islands,Marshall Islands,Micronesia,Palau,Panama,Puerto Rico,Timor Leste,Turks and Caicos Islands,U.S. Minor Outlying Islands,U.S. Virgin Islands";
                entity.ExchangeRate = (decimal)1.1252;

                yield return entity;
            }

            #endregion
        }
    }
}
