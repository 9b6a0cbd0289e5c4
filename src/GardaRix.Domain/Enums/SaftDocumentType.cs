namespace GardaRix.Domain.Enums;

/// <summary>
/// The SAF-T section a document type is exported in.
/// </summary>
public enum SaftDocumentType
{
    None = 0,
    InvoicingDocument = 1,
    WorkingDocument = 2,
    StockMovement = 3,
    Payment = 4,

    /// <summary>The SalesInvoices section holds the invoicing documents.</summary>
    SAFT_SALES_INVOICE = InvoicingDocument,

    /// <summary>Guides (GR, GT, …) are the stock-movement documents.</summary>
    GR = StockMovement
}
