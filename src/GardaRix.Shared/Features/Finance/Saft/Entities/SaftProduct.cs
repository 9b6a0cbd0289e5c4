namespace GardaRix.Shared.Features.Finance.Saft.Entities;

public class SaftProduct
{
    public string Code { get; set; }

    /// <summary>
    /// ProductType: the acronym of the article's class (P, S, O, E, I).
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// ProductGroup: the designation of the article's family.
    /// </summary>
    public string? Group { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// ProductNumberCode: the barcode; the builders write the code when it is blank.
    /// </summary>
    public string? NumberCode { get; set; }
}
