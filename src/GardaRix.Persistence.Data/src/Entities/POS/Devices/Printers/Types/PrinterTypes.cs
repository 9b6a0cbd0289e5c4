/*
 * Supplies the default printer type records for a language. GetPrinterTypesByLanguage lowercases
 * the name, and only "portuguese" returns data; any other name returns an empty sequence. The
 * Portuguese iterator yields six types with Order 10 to 60. Each has a fixed Id, a Code equal to
 * its Order as text, an uppercase Token and a ThermalPrinter flag.
 */
namespace GardaRix.Persistence.Data.Entities.POS.Devices.Printers.Types;

public static class PrinterTypes
{
    public static IEnumerable<Domain.Entities.PrinterType> GetPrinterTypesByLanguage(string language)
    {
        // A null language throws on ToLower. Unmatched names fall to the discard arm and return an
        // empty collection, so an unsupported language seeds no printer types rather than failing.
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => [],
        };
    }

    public static class Portuguese
    {
        /// <summary>
        /// As an iterator, this builds nothing until the caller enumerates. Each enumeration
        /// creates new PrinterType instances carrying the same Ids, so the Ids, not object
        /// identity, tell the records apart.
        /// </summary>
        public static IEnumerable<Domain.Entities.PrinterType> GetAll()
        {
            yield return new Domain.Entities.PrinterType
            {
                Id = new Guid("e7143ea5-391b-46ef-a28d-4843fd7e21ac"),
                Order = 10,
                Code = "10",
                Designation = "Impressora Térmica Windows",
                Token = "THERMAL_PRINTER_WINDOWS",
                ThermalPrinter = true
            };

            yield return new Domain.Entities.PrinterType
            {
                Id = new Guid("3fab75ce-e81f-4488-b0a0-962c9336f3bb"),
                Order = 20,
                Code = "20",
                Designation = "Impressora Térmica Linux",
                Token = "THERMAL_PRINTER_LINUX",
                ThermalPrinter = true,
            };

            yield return new Domain.Entities.PrinterType
            {
                Id = new Guid("faeb45cd-2989-4e92-9907-3038444e4849"),
                Order = 30,
                Code = "30",
                Designation = "Impressora Térmica Rede",
                Token = "THERMAL_PRINTER_SOCKET",
                ThermalPrinter = true,
            };

            // ThermalPrinter is false from here on: the first three entries are thermal, and the
            // last three, including the PDF export entry at Order 60, are not.
            yield return new Domain.Entities.PrinterType
            {
                Id = new Guid("4be662e6-67c9-4063-bd6c-574ae4df7f3f"),
                Order = 40,
                Code = "40",
                Designation = "Impressora A4 Windows",
                Token = "GENERIC_PRINTER_WINDOWS",
                ThermalPrinter = false
            };

            yield return new Domain.Entities.PrinterType
            {
                Id = new Guid("3d38a3c3-667b-4c0c-b487-f18ddd3c8a4a"),
                Order = 50,
                Code = "50",
                Designation = "Impressora Genérica Linux",
                Token = "GENERIC_PRINTER_LINUX",
                ThermalPrinter = false,
            };

            yield return new Domain.Entities.PrinterType
            {
                Id = new Guid("e5e20cd0-d9d2-443d-9d3f-3478949db30f"),
                Order = 60,
                Code = "60",
                Designation = "Exportação para PDF",
                Token = "REPORT_EXPORT_PDF",
                ThermalPrinter = false
            };
        }
    }
}
