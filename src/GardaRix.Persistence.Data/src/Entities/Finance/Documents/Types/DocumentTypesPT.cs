/*
 * Supplies the seventeen document types for Portugal, which GetDocumentTypesByCountry returns when
 * the country is "pt" in any letter case. As in the Angolan list, GetAll is an iterator that
 * builds new DocumentType objects on every enumeration. Entries come in ascending Order, with
 * Order equal to the numeric Code, and reuse the Angolan Id for every Code the two lists share.
 * Codes 20, 100, 130 and 170 have no Angolan entry. Codes 30, 120, 150 and 160 keep the Angolan Id
 * but change the designation or acronym.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;

namespace GardaRix.Persistence.Data.Entities.Finance.Documents.Types;
public static partial class DocumentTypes
{
    /// <summary>
    /// Reached as DocumentTypes.Portuguese. It is stateless and exposes only GetAll. Its Codes run
    /// in steps of ten from 10 to 170 with no gaps.
    /// </summary>
    public static class Portuguese
    {
        /// <summary>
        /// Returns a lazy sequence of seventeen entries, and an unparsable Guid literal would throw
        /// only when enumeration reaches it. Callers that look entries up by Acronym should note
        /// that codes 10 and 20 both use FT, so the acronym alone does not pick a single entry.
        /// </summary>
        public static IEnumerable<DocumentType> GetAll()
        {
            // Code 10 invoice is identical, field by field, to the Angolan code 10 entry, Id
            // included.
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
            // Code 20 is an invoice that also acts as a waybill. It reuses the acronym FT from
            // code 10 and is the only entry in either list with AcronymLastSerie null. It is also
            // the only entry that combines WayBill true with StockMode Decrement.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("f8878cf5-0f88-4270-8a55-1fc2488d81a2"),
                    Order = 20,
                    Code = "20",
                    Designation = "Fatura (Guia)",
                    Acronym = "FT",
                    AcronymLastSerie = null,
                    Credit = true,
                    CreditDebit = -1,
                    PrintCopies = 1,
                    PrintRequestMotive = true,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = true,
                    WsAtDocument = true,
                    SaftAuditFile = true,
                    SaftDocumentType = SaftDocumentType.InvoicingDocument,
                    StockMode = ProcessArticleStockMode.Decrement
                };
            // Code 30 has the same Id and flags as the Angolan code 30 but is named "Fatura
            // Simplificada" with the acronym FS. CreditDebit 0 is shared only with code 40, and
            // PrintOpenDrawer true only with codes 40 and 160.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("2c69b109-318a-4375-a573-28e5984b6503"),
                    Order = 30,
                    Code = "30",
                    Designation = "Fatura Simplificada",
                    Acronym = "FS",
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
            // Code 40 invoice-receipt matches its Angolan counterpart exactly. It shares code 30's
            // flags: CreditDebit 0, drawer opens, StockMode Decrement.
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
            // Code 50 debit note has CreditDebit -1 like codes 10 and 20, but its StockMode is
            // NoChanges instead of Decrement.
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
            // Code 60 credit note is the only entry here with Credit false. Only code 160 shares
            // its CreditDebit of 1.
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
            // Code 70 opens the stock-movement block 70 to 110, which has five consecutive codes
            // because code 100 exists only in this list. All five have WayBill true, CreditDebit
            // null, WsAtDocument true, SaftDocumentType StockMovement and StockMode NoChanges.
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
            // Code 80 repeats every flag of code 70; only its Id, Order, Code, designation and
            // acronym differ.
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
            // Code 90 matches the Angolan code 90 entry exactly.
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
            // Code 100 consignment guide has no Angolan counterpart. Its flags are the same as the
            // other stock-movement entries, so it differs from them only by Id, Order, Code,
            // designation and acronym.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("63d8eb04-983c-4524-96de-979a240b362c"),
                    Order = 100,
                    Code = "100",
                    Designation = "Guia de Consignação",
                    Acronym = "GC",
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
            // Code 110 closes the stock-movement block and matches the Angolan code 110 entry
            // exactly.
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
            // Code 120 shares its Id and flags with the Angolan "Consulta Mesa" but is named
            // "Documento de Conferência" with the acronym DC. As a working document it has
            // WsAtDocument false, yet it keeps PrintRequestMotive true.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("afed98d3-eae7-43a7-a7be-515753594c8f"),
                    Order = 120,
                    Code = "120",
                    Designation = "Documento de Conferência",
                    Acronym = "DC",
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
            // Code 130 consignment invoice has no Angolan counterpart. It is the only
            // WorkingDocument entry with a non-null CreditDebit, which is -1. Its other flags
            // match code 120.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("b8554d36-642a-4083-b608-8f1da35f0fec"),
                    Order = 130,
                    Code = "130",
                    Designation = "Fatura de Consignação",
                    Acronym = "FC",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = -1,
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
            // Code 140 quote matches the Angolan code 140 entry exactly, including
            // PrintRequestMotive false.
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
            // Code 150 pro forma uses the acronym FP, where the Angolan entry with the same Id
            // uses PP. Every other field matches.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("6f4249d0-4aaf-4711-814f-7f9533a1ef7f"),
                    Order = 150,
                    Code = "150",
                    Designation = "Fatura Pró-Forma",
                    Acronym = "FP",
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
            // Code 160 receipt is the only Payment entry. It differs from the Angolan code 160
            // only in its acronym, RC instead of RG.
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("a009168d-fed1-4f52-b9e3-77e280b18ff5"),
                    Order = 160,
                    Code = "160",
                    Designation = "Recibo",
                    Acronym = "RC",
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
            // Code 170 is the only entry in either list with SaftAuditFile false and
            // SaftDocumentType None. It has CreditDebit -1 like codes 10 and 20, and
            // PrintRequestMotive false. It has no Angolan counterpart, so
            // GetDocumentTypesByCountry yields it only for "pt".
            yield return
                new DocumentType()
                {
                    Id = Guid.Parse("235f06f3-5ec3-4e13-977b-325614b07e35"),
                    Order = 170,
                    Code = "170",
                    Designation = "Entrada Conta Corrente",
                    Acronym = "CC",
                    AcronymLastSerie = 6,
                    Credit = true,
                    CreditDebit = -1,
                    PrintCopies = 1,
                    PrintRequestMotive = false,
                    PrintRequestConfirmation = false,
                    PrintOpenDrawer = false,
                    WayBill = false,
                    WsAtDocument = false,
                    SaftAuditFile = false,
                    SaftDocumentType = SaftDocumentType.None,
                    StockMode = ProcessArticleStockMode.NoChanges
                };
        }
    }
}
