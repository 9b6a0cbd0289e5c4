using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Enums;

namespace GardaRix.Domain.Entities;

public class DocumentType : MasterDataEntity
{
    /// <summary>The type's short form (FT, NC, GR, …), which series and documents carry.</summary>
    public string Acronym { get; set; } = string.Empty;

    public int? AcronymLastSerie { get; set; }

    public bool Credit { get; set; }

    /// <summary>The sign the type gives a customer's current account (-1, 0 or 1), when it has one.</summary>
    public int? CreditDebit { get; set; }

    public int PrintCopies { get; set; }

    public bool PrintRequestMotive { get; set; }

    public bool PrintRequestConfirmation { get; set; }

    public bool PrintOpenDrawer { get; set; }

    public bool WayBill { get; set; }

    public bool WsAtDocument { get; set; }

    public bool SaftAuditFile { get; set; }

    public SaftDocumentType SaftDocumentType { get; set; }

    public ProcessArticleStockMode StockMode { get; set; }
}
