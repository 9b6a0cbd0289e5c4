using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.Documents.Types;
public static partial class DocumentTypes
{
    /// <summary>
    /// A null country throws; Portugal gets the Portuguese list, every other value the Angolan one.
    /// </summary>
    public static IEnumerable<DocumentType> GetDocumentTypesByCountry(string country)
    {
        if (country.ToLower() == "ao")
        {
            return Angola.GetAll();

        }

        if (country.ToLower() == "pt")
        {
            return Portuguese.GetAll();
        }

        //MISC for other countries
        return Angola.GetAll();
    }
}
