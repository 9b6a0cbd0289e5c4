namespace GardaRix.Shared.Features.Finance.Saft.Entities;

/// <summary>
/// OrderReferences of a line: the number and date of the document it came from.
/// </summary>
public class SaftOrderReference
{
    public string OriginatingON { get; set; }
    public string OrderDate { get; set; }
}
