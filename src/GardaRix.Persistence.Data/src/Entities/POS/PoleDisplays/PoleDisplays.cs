/*
 * Supplies the default pole display record for a language: one entry when the lowercased name is
 * "portuguese", none otherwise. A null language throws on ToLower.
 */
namespace GardaRix.Persistence.Data.Entities.POS.PoleDisplays;

public static class PoleDisplays
{
    public static IEnumerable<Domain.Entities.PoleDisplay> GetPoleDisplaysByLanguage(string language)
    {
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => [],
        };
    }

    public static class Portuguese
    {
        public static IEnumerable<Domain.Entities.PoleDisplay> GetAll()
        {
            // VendorId, ProductId and CodeTable are hex-formatted strings rather than numbers.
            // CharactersPerLine is 20, GoToStandByInSeconds is 60, and the two stand-by text lines
            // are set.
            yield return new Domain.Entities.PoleDisplay
            {
                Id = new Guid("a8e7ecb0-1d8c-4cd5-af78-b369b22ac427"),
                Order = 10,
                Code = "10",
                Designation = "Display de Cliente Genérico Appostar CPD-3230",
                VendorId = "0x03EB",
                ProductId = "0x1101",
                EndPoint = "Ep01",
                CodeTable = "0x10",
                COMPort = "COM1",
                CharactersPerLine = 20,
                GoToStandByInSeconds = 60,
                StandByLine1 = "DalbeVia",
                StandByLine2 = "Bem Vindo"
            };
        }
    }
}
