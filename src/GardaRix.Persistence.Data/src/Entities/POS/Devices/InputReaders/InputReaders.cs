/*
 * Supplies the default input reader records for a language: the name is lowercased and matched,
 * and only "portuguese" yields data, from an iterator that builds two readers with fixed Ids and
 * with Order and Code stepping by 10.
 */
namespace GardaRix.Persistence.Data.Entities.POS.Devices.InputReaders;

public static class InputReaders
{
    public static IEnumerable<Domain.Entities.InputReader> GetInputReadersByLanguage(string language)
    {
        // ToLower makes the match case-insensitive. A null language throws here, and any other
        // name, including an empty string, gets an empty sequence.
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => [],
        };
    }

    public static class Portuguese
    {
        public static IEnumerable<Domain.Entities.InputReader> GetAll()
        {
            yield return new Domain.Entities.InputReader
            {
                Id = new Guid("f1c969b4-1022-4977-ac1a-26d3bec19c7a"),
                Order = 10,
                Code = "10",
                Designation = "Leitor de Código de Barras Genérico",
                ReaderSizes = "9,13"
            };

            yield return new Domain.Entities.InputReader
            {
                Id = new Guid("674da945-f177-4121-a538-72e8799404e6"),
                Order = 20,
                Code = "20",
                Designation = "Leitor de Cartões Genérico",
                ReaderSizes = "7,10,13"
            };
        }
    }
}
