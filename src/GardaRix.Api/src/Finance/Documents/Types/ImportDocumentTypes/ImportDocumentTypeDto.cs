/*
 * Carries one document type's import data; the handler copies these fields, plus inherited ones
 * such as Id, Order and Code, onto a new DocumentType.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Finance.Documents.Types.ImportDocumentTypes;

public sealed record ImportDocumentTypeDto : ImportEntityDto
{
    #region Properties

    public string Acronym { get; set; }
    public int? AcronymLastSerie { get; set; }
    public bool Credit { get; set; }
    public int? CreditDebit { get; set; }
    public int PrintCopies { get; set; }
    public bool PrintRequestMotive { get; set; }
    public bool PrintRequestConfirmation { get; set; }
    public bool PrintOpenDrawer { get; set; }
    public bool WayBill { get; set; }
    public bool WsAtDocument { get; set; }
    public bool SaftAuditFile { get; set; }
    /// <summary>
    /// Kept as a raw int. The validator checks that it names a defined SaftDocumentType before the
    /// handler casts it.
    /// </summary>
    public int SaftDocumentType { get; set; }
    public int StockMode { get; set; }

    #endregion Properties
}
