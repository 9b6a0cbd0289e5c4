/*
 * Supplies the default weighing machine records for a language, returning the two Portuguese
 * entries only when the lowercased name is "portuguese" and an empty sequence otherwise.
 */
namespace GardaRix.Persistence.Data.Entities.POS.Devices.WeighingMachines;

public static class WeighingMachines
{
    public static IEnumerable<Domain.Entities.WeighingMachine> GetWeighingMachinesByLanguage(string language)
    {
        return language.ToLower() switch
        {
            "portuguese" => Portuguese.GetAll(),
            _ => [],
        };
    }

    public static class Portuguese
    {
        public static IEnumerable<Domain.Entities.WeighingMachine> GetAll()
        {
            // Both entries carry the same serial settings (COM1, 9600 baud, 8 data bits, parity
            // None, one stop bit) and differ only in Id, Order, Code and Designation. Parity and
            // StopBits are held as text, so their exact spelling is the stored value.
            yield return new Domain.Entities.WeighingMachine
            {
                Id = new Guid("f4f91d26-a66f-44be-b12b-146bde20e638"),
                Order = 10,
                Code = "10",
                Designation = "Balança Genérica",
                PortName = "COM1",
                BaudRate = 9600,
                Parity = "None",
                StopBits = "One",
                DataBits = 8
            };

            yield return new Domain.Entities.WeighingMachine
            {
                Id = new Guid("4e1ba1d6-dca8-4c04-bb63-00408b9ec467"),
                Order = 20,
                Code = "20",
                Designation = "Balança DIBAL G310",
                PortName = "COM1",
                BaudRate = 9600,
                Parity = "None",
                StopBits = "One",
                DataBits = 8
            };
        }
    }
}
