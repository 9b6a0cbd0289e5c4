using GardaRix.Domain.Entities;

namespace GardaRix.Persistence.Data.Entities.Finance.Documents.Types;
public static partial class DocumentTypes
{
    /// <summary>
    /// A null country throws; every value, matched or not, returns the Angolan list.
    /// </summary>
    public static IEnumerable<DocumentType> GetDocumentTypesByCountry(string country)
    {
        if (country.ToLower() == "ao")
        {
            return Angola.GetAll();

        }

        //MISC for other countries
        return Angola.GetAll();
    }
}
