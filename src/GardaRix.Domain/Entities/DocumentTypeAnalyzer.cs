namespace GardaRix.Domain.Entities;

/// <summary>
/// Says what a document does from its type (the acronym of its document type).
/// </summary>
public sealed class DocumentTypeAnalyzer(string? type)
{
    private readonly string _type = type ?? string.Empty;

    /// <summary>
    /// Invoices (FT), simplified invoices (FS), invoice-receipts (FR), cash sales (VD) take goods out
    /// of stock; a credit note (NC) puts back the goods of the invoice it credits.
    /// </summary>
    public bool MoveStock() => _type is "FT" or "FS" or "FR" or "VD" or "NC";

    public bool IsCreditNote() => _type == "NC";

    /// <summary>
    /// Documents that are paid when issued (no receipt follows them).
    /// </summary>
    public bool IsPaidOnIssue() => _type is "FS" or "FR" or "VD";

    /// <summary>
    /// The acronym this type has in a country's list of document types: the Angolan list names the
    /// simplified invoice VD, the pro-forma PP, the receipt RG and the table check CM, where the
    /// Portuguese one names them FS, FP, RC and DC.
    /// </summary>
    public string GetTypeForCountry(string country) => country.ToLowerInvariant() switch
    {
        "ao" => _type switch { "FS" => "VD", "FP" => "PP", "RC" => "RG", "DC" => "CM", _ => _type },
        _ => _type switch { "VD" => "FS", "PP" => "FP", "RG" => "RC", "CM" => "DC", _ => _type }
    };
}
