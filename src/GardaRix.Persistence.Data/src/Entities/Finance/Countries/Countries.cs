/*
 * Routes a case-insensitive language name to one of four country sets and returns an empty
 * sequence for any other name.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.Countries;

public static class Countries
{
    public static IEnumerable<Country> GetCountriesByLanguage(string language)
    {
        switch (language.ToLower())
        {
            case "portuguese":
                // The full namespace is written because the bare name Countries inside this class
                // would resolve to the class itself.
                return GardaRix.Persistence.Data.Countries.Portuguese.GetAll();
            case "english":
                return GardaRix.Persistence.Data.Countries.English.GetAll();
            case "german":
                return GardaRix.Persistence.Data.Countries.German.GetAll();
            case "spanish":
                return GardaRix.Persistence.Data.Countries.Spanish.GetAll();
            default:
                return Array.Empty<Country>();
        }
    }
}
