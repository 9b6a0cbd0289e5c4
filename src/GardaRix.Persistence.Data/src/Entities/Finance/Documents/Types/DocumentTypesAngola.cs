/*
 * Supplies the fixed catalogue of thirteen document types for Angola. GetDocumentTypesByCountry
 * also returns this list for any country value other than "pt". GetAll is an iterator, so nothing
 * is built until a caller enumerates it. Each enumeration constructs a fresh set of DocumentType
 * objects, so changes a caller makes during one pass do not carry into the next. Entries are
 * yielded in ascending Order, and each Order equals the numeric value of its Code string. Each Id
 * matches the Portuguese entry with the same Code, so a Code keeps one identity in both countries
 * even where its designation or acronym differs.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;

namespace GardaRix.Persistence.Data.Entities.Finance.Documents.Types;
public static partial class DocumentTypes
{
    /// <summary>
    /// Nested in DocumentTypes, so callers reach it as DocumentTypes.Angola. It holds no state,
    /// only the GetAll generator. Codes 20, 100, 130 and 170 from the Portuguese list are absent
    /// here, so the numeric Codes have gaps.
    /// </summary>
    public static class Angola
    {
        /// <summary>
        /// Returns a lazy sequence of thirteen entries. Because of yield return, a Guid.Parse
        /// failure on any literal would surface only when enumeration reaches that entry, not when
        /// GetAll is called. Callers that need a count or several passes can materialise the
        /// sequence once, for example with ToList, instead of rebuilding every object.
        /// </summary>
        public static IEnumerable<DocumentType> GetAll()
        {
            // Code 10 invoice has StockMode Decrement, which only codes 10, 30 and 40 have in this
            // list. Its CreditDebit is -1, the same as the debit note, and it does not open the
            // drawer on print.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("7af04618-74a6-42a3-aaba-454b7076f5a6"),
                    Order = 10,
                    Code = "10",
                    Designation = "Fatura",
                    Acronym = "FT",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = -1,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.InvoicingDocument,
                    StockMode = ProcessArticleStockMode.Decrement
                };
            // Code 30 shares its Id with the Portuguese "Fatura Simplificada" but has its own
            // designation and the acronym VD. CreditDebit is 0, as for code 40. PrintOpenDrawer is
            // true, a flag set only on codes 30, 40 and 160 in this list.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("2c69b109-318a-4375-a573-28e5984b6503"),
                    Order = 30,
                    Code = "30",
                    Designation = "Venda a Dinheiro",
                    Acronym = "VD",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = 0,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = true,
                    WayBill = false,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.InvoicingDocument,
                    StockMode = ProcessArticleStockMode.Decrement
                };
            // Code 40 invoice-receipt matches code 30 in every flag: CreditDebit 0, drawer opens,
            // StockMode Decrement, and it is reported as an invoicing document.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("09b6aa6e-dc0e-41fd-8dbe-8678a3d11cbc"),
                    Order = 40,
                    Code = "40",
                    Designation = "Fatura-Recibo",
                    Acronym = "FR",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = 0,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = true,
                    WayBill = false,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.InvoicingDocument,
                    StockMode = ProcessArticleStockMode.Decrement
                };
            // Code 50 debit note has the same CreditDebit of -1 as the invoice, but its StockMode
            // is NoChanges rather than Decrement.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("3942d940-ed13-4a62-a352-97f1ce006d8a"),
                    Order = 50,
                    Code = "50",
                    Designation = "Nota de Débito",
                    Acronym = "ND",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = -1,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.InvoicingDocument,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 60 credit note is the only entry with Credit false. It shares CreditDebit 1
            // only with code 160, the opposite sign to the invoice and debit note.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("fa924162-beed-4f2f-938d-919deafb7d47"),
                    Order = 60,
                    Code = "60",
                    Designation = "Nota de Crédito",
                    Acronym = "NC",
                    AcronymLastSerie = 6,
                    Credit = false,
                    CreditDebit = 1,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.InvoicingDocument,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 70 starts the four waybill entries 70, 80, 90 and 110. All four have WayBill
            // true, CreditDebit null, SaftDocumentType StockMovement and StockMode NoChanges, and
            // they keep WsAtDocument true.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("95f6a472-1b12-43aa-a215-a4b406b18924"),
                    Order = 70,
                    Code = "70",
                    Designation = "Guia de Remessa",
                    Acronym = "GR",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = true,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.StockMovement,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 80 transport guide repeats every flag of code 70. Only the Id, Order, Code,
            // designation and acronym differ.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("96bcf534-0dab-48bb-a69e-166e81ae6f7b"),
                    Order = 80,
                    Code = "80",
                    Designation = "Guia de Transporte",
                    Acronym = "GT",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = true,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.StockMovement,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 90 ends the consecutive run 70 to 90 and has the same flags as codes 70 and 80.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("f8e96786-fed8-4143-be9e-b03c3a984a2c"),
                    Order = 90,
                    Code = "90",
                    Designation = "Guia de Movimentação de Ativos Fixos Próprios",
                    Acronym = "GA",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = true,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.StockMovement,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 110 follows 90 directly because code 100 has no Angolan entry. Order tracks the
            // Code, so sorting by Order keeps the same gap.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("f03d2788-bed6-41ab-8d44-100039103e83"),
                    Order = 110,
                    Code = "110",
                    Designation = "Guia ou Nota de Devolução",
                    Acronym = "GD",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = true,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.StockMovement,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 120 begins the working documents 120, 140 and 150, which have SaftDocumentType
            // WorkingDocument and WsAtDocument false. It shares its Id with the Portuguese
            // "Documento de Conferência" but has its own designation and the acronym CM. Unlike
            // 140 and 150, it keeps PrintRequestMotive true.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("afed98d3-eae7-43a7-a7be-515753594c8f"),
                    Order = 120,
                    Code = "120",
                    Designation = "Consulta Mesa",
                    Acronym = "CM",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = false,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.WorkingDocument,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 140 quote has PrintRequestMotive false, as does only code 150 in this list. All
            // its other flags match code 150.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("005ac531-31a1-44bb-9346-058f9c9ad01a"),
                    Order = 140,
                    Code = "140",
                    Designation = "Orçamento",
                    Acronym = "OR",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = false,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = false,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.WorkingDocument,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 150 pro forma uses the acronym PP, while the Portuguese entry with the same Id
            // uses FP. Acronyms therefore cannot be assumed equal across countries for one Id.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("6f4249d0-4aaf-4711-814f-7f9533a1ef7f"),
                    Order = 150,
                    Code = "150",
                    Designation = "Fatura Pró-Forma",
                    Acronym = "PP",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = null,
                    PrintCopies = 1,
                    PrintRequestMotive = false,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = false,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.WorkingDocument,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
            // Code 160 receipt is the only Payment entry and has WsAtDocument false. Like the
            // credit note, it has CreditDebit 1. It opens the drawer and uses the acronym RG,
            // where the Portuguese list uses RC.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("a009168d-fed1-4f52-b9e3-77e280b18ff5"),
                    Order = 160,
                    Code = "160",
                    Designation = "Recibo",
                    Acronym = "RG",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = 1,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = true,
                    WayBill = false,
                    WsAtDocument = false,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.Payment,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
        }
    }
}
