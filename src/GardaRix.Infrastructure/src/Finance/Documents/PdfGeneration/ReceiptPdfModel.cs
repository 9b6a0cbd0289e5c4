/*
 * Renders a receipt as a QuestPDF page. Compose builds the title from the reference number and the
 * status, then fills the header, body and footer through DocumentPdfCommon. The body takes the
 * customer from the first payment that has a document. It then prints the receipt's date, payment
 * method, currency and amount, one row per payment with the paid document's figures and the amount
 * credited, the received total, the amount in words when stored, and the notes. No signature is
 * passed to the footer, so receipts print no signature line.
 */
using GardaRix.Domain.Entities;
using GardaRix.Infrastructure.Features.Reports.Common;
using GardaRix.Shared.Features.Company;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Finance.Documents.PdfGeneration;

/// <summary>
/// A receipt: company and customer, receipt number, the copy asked for, the documents it pays with
/// the amount paid of each, the payment method and the amount in figures and in words.
/// </summary>
public class ReceiptPdfModel(CompanyInformation company, Receipt receipt, uint copyNumber) : IDocument
{
    private readonly CompanyInformation _company = company;
    private readonly Receipt _receipt = receipt;
    private readonly uint _copyNumber = copyNumber;

    public void Compose(IDocumentContainer container)
    {
        container.Page(page =>
        {
            DocumentPdfCommon.ConfigurePage(page);

            string title = $"Recibo {_receipt.RefNo}";
            // Status "A" adds "(Anulado)" to the title, as on documents.
            if (_receipt.Status == "A")
                title += " (Anulado)";

            DocumentPdfCommon.DesignHeader(page, _company, title, DocumentPdfCommon.GetCopyName(_copyNumber));
            DesignBody(page);
            DocumentPdfCommon.DesignFooter(page, _company, null);
        });
    }

    private void DesignBody(PageDescriptor page)
    {
        // The customer comes from the first payment with a loaded document. With none, every
        // customer line is null or blank and only the NIF label remains.
        Document? firstDocument = _receipt.Payments.Select(x => x.Document).FirstOrDefault(x => x is not null);

        // 1.5 cm on each side leaves the 18 cm of the header and footer.
        page.Content()
            .PaddingHorizontal(1.5f, Unit.Centimetre)
            .Column(column =>
            {
                DocumentPdfCommon.DesignParties(column, _company, "Cliente", [
                    firstDocument?.Customer?.Name,
                    firstDocument?.Customer?.Address,
                    $"{firstDocument?.Customer?.ZipCode} {firstDocument?.Customer?.City}".Trim(),
                    $"NIF: {firstDocument?.Customer?.FiscalNumber}"
                ]);

                column.Item().PaddingBottom(10).Table(table =>
                {
                    table.ColumnsDefinition(col =>
                    {
                        // 4 + 6 + 4 + 4 = 18 cm, the full body width.
                        col.ConstantColumn(4, Unit.Centimetre);
                        col.ConstantColumn(6, Unit.Centimetre);
                        col.ConstantColumn(4, Unit.Centimetre);
                        col.ConstantColumn(4, Unit.Centimetre);
                    });

                    DocumentPdfCommon.HeaderCell(table.Cell(), "Data");
                    DocumentPdfCommon.HeaderCell(table.Cell(), "Meio de Pagamento");
                    DocumentPdfCommon.HeaderCell(table.Cell(), "Moeda");
                    DocumentPdfCommon.HeaderCell(table.Cell(), "Valor", true);

                    DocumentPdfCommon.ValueCell(table.Cell(), _receipt.Date);
                    DocumentPdfCommon.ValueCell(table.Cell(), _receipt.PaymentMethod?.Designation);
                    DocumentPdfCommon.ValueCell(table.Cell(), _receipt.CurrencyCode);
                    DocumentPdfCommon.ValueCell(table.Cell(), _receipt.Amount.ToMoney(), true);
                });

                column.Item().Table(table =>
                {
                    table.ColumnsDefinition(col =>
                    {
                        // 5 + 3 + 3.5 + 3 + 3.5 = 18 cm.
                        col.ConstantColumn(5, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3.5f, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3.5f, Unit.Centimetre);
                    });

                    table.Header(header =>
                    {
                        DocumentPdfCommon.HeaderCell(header.Cell(), "Documento");
                        DocumentPdfCommon.HeaderCell(header.Cell(), "Data");
                        DocumentPdfCommon.HeaderCell(header.Cell(), "Total", true);
                        DocumentPdfCommon.HeaderCell(header.Cell(), "Imposto", true);
                        DocumentPdfCommon.HeaderCell(header.Cell(), "Valor Pago", true);
                    });

                    // Payments print in collection order. A payment without a loaded document
                    // leaves its document columns empty but still shows the credited amount.
                    foreach (Payment payment in _receipt.Payments)
                    {
                        DocumentPdfCommon.ValueCell(table.Cell(), payment.Document?.Number);
                        DocumentPdfCommon.ValueCell(table.Cell(), payment.Document?.Date);
                        DocumentPdfCommon.ValueCell(table.Cell(), payment.Document?.TotalFinal.ToMoney(), true);
                        DocumentPdfCommon.ValueCell(table.Cell(), payment.Document?.TotalTax.ToMoney(), true);
                        DocumentPdfCommon.ValueCell(table.Cell(), payment.CreditAmount.ToMoney(), true);
                    }
                });

                // The received total is the receipt's own Amount, not a sum of the credited
                // amounts in the table.
                column.Item().PaddingTop(15).AlignRight()
                    .Text($"Total Recebido: {_receipt.Amount.ToMoney()} {_receipt.CurrencyCode}").Bold().FontSize(11);

                // The words are printed as stored on the receipt, in brackets and italics, and
                // only when present.
                if (!string.IsNullOrWhiteSpace(_receipt.AmountInWords))
                    column.Item().PaddingTop(5).AlignRight().Text($"({_receipt.AmountInWords})").Italic();

                if (!string.IsNullOrWhiteSpace(_receipt.Notes))
                {
                    column.Item().PaddingTop(10).Text("Observações").Bold();
                    column.Item().Text(_receipt.Notes);
                }
            });
    }
}
