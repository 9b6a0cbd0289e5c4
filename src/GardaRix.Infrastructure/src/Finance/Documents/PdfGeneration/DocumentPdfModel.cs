/*
 * Renders one finance document as a QuestPDF page description. Compose sets up the page, builds
 * the title from the document type and number, and fills the header, body and footer through
 * DocumentPdfCommon. The body draws, in this order, the company and customer blocks, a row with
 * date, currency, payment condition and related documents, the detail lines, the tax summary
 * beside the totals, and the notes. Everything printed comes from the Document entity and its
 * navigation properties, apart from the relations list, which is filtered to this document's id.
 * The footer gets the document's stored signature so that its selected characters are printed.
 */
using System.Globalization;
using GardaRix.Domain.Entities;
using GardaRix.Infrastructure.Features.Reports.Common;
using GardaRix.Shared.Features.Company;
using GardaRix.Shared.Features.Finance.Documents;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Finance.Documents.PdfGeneration;

/// <summary>
/// An invoice, credit note or any other document: company and customer, document type and number,
/// the copy asked for, the lines, a summary of taxes, the totals and the signature characters.
/// </summary>
public class DocumentPdfModel(CompanyInformation company, Document document, List<DocumentRelation> relations, uint copyNumber) : IDocument
{
    private readonly CompanyInformation _company = company;
    private readonly Document _document = document;
    private readonly List<DocumentRelation> _relations = relations;
    private readonly uint _copyNumber = copyNumber;

    public void Compose(IDocumentContainer container)
    {
        container.Page(page =>
        {
            DocumentPdfCommon.ConfigurePage(page);

            // The series' document type designation is preferred. Without a series or type, the
            // raw Type value is shown.
            string typeName = _document.Series?.DocumentType?.Designation ?? _document.Type;
            string title = $"{typeName} {_document.Number}";
            // Status "A" adds "(Anulado)" to the title on every copy.
            if (_document.Status == "A")
                title += " (Anulado)";

            DocumentPdfCommon.DesignHeader(page, _company, title, DocumentPdfCommon.GetCopyName(_copyNumber));
            DesignBody(page);
            // Passing the stored signature makes the footer print its selected characters; a null
            // or empty one prints no signature line.
            DocumentPdfCommon.DesignFooter(page, _company, _document.Hash);
        });
    }

    private void DesignBody(PageDescriptor page)
    {
        // 1.5 cm on each side leaves the 18 cm of the header and footer.
        page.Content()
            .PaddingHorizontal(1.5f, Unit.Centimetre)
            .Column(column =>
            {
                // The customer lines are null when no customer is loaded, and DesignParties skips
                // them. The NIF line always keeps its label.
                DocumentPdfCommon.DesignParties(column, _company, "Cliente", [
                    _document.Customer?.Name,
                    _document.Customer?.Address,
                    $"{_document.Customer?.ZipCode} {_document.Customer?.City}".Trim(),
                    _document.Customer?.Country,
                    $"NIF: {_document.Customer?.FiscalNumber}"
                ]);

                DesignInformation(column);
                DesignDetails(column);
                DesignTaxesAndTotals(column);

                if (!string.IsNullOrWhiteSpace(_document.Notes))
                {
                    column.Item().PaddingTop(10).Text("Observações").Bold();
                    column.Item().Text(_document.Notes);
                }
            });
    }

    private void DesignInformation(ColumnDescriptor column)
    {
        // Relations for other documents are ignored. The related numbers of all matching relations
        // are flattened into one comma-separated cell.
        List<string> related = _relations
            .Where(x => x.DocumentId == _document.Id)
            .SelectMany(x => x.RelatedDocuments)
            .ToList();

        column.Item().PaddingBottom(10).Table(table =>
        {
            table.ColumnsDefinition(col =>
            {
                // 3 + 3 + 4 + 8 = 18 cm, the full body width.
                col.ConstantColumn(3, Unit.Centimetre);
                col.ConstantColumn(3, Unit.Centimetre);
                col.ConstantColumn(4, Unit.Centimetre);
                col.ConstantColumn(8, Unit.Centimetre);
            });

            DocumentPdfCommon.HeaderCell(table.Cell(), "Data");
            DocumentPdfCommon.HeaderCell(table.Cell(), "Moeda");
            DocumentPdfCommon.HeaderCell(table.Cell(), "Cond. Pagamento");
            DocumentPdfCommon.HeaderCell(table.Cell(), "Documentos Relacionados");

            DocumentPdfCommon.ValueCell(table.Cell(), _document.Date);
            DocumentPdfCommon.ValueCell(table.Cell(), _document.Currency?.Acronym);
            DocumentPdfCommon.ValueCell(table.Cell(), _document.PaymentCondition?.Designation);
            DocumentPdfCommon.ValueCell(table.Cell(), string.Join(", ", related));
        });
    }

    private void DesignDetails(ColumnDescriptor column)
    {
        column.Item().Table(table =>
        {
            // 2 + 6 + 1.5 + 1 + 2 + 1.5 + 1.5 + 2.5 = 18 cm
            table.ColumnsDefinition(col =>
            {
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(6, Unit.Centimetre);
                col.ConstantColumn(1.5f, Unit.Centimetre);
                col.ConstantColumn(1, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(1.5f, Unit.Centimetre);
                col.ConstantColumn(1.5f, Unit.Centimetre);
                col.ConstantColumn(2.5f, Unit.Centimetre);
            });

            table.Header(header =>
            {
                DocumentPdfCommon.HeaderCell(header.Cell(), "Código");
                DocumentPdfCommon.HeaderCell(header.Cell(), "Designação");
                DocumentPdfCommon.HeaderCell(header.Cell(), "Qtd.", true);
                DocumentPdfCommon.HeaderCell(header.Cell(), "Un.");
                DocumentPdfCommon.HeaderCell(header.Cell(), "Preço", true);
                DocumentPdfCommon.HeaderCell(header.Cell(), "Desc.%", true);
                DocumentPdfCommon.HeaderCell(header.Cell(), "IVA%", true);
                DocumentPdfCommon.HeaderCell(header.Cell(), "Total Líq.", true);
            });

            // Lines print in ascending Order, not in collection order.
            foreach (DocumentDetail detail in _document.Details.OrderBy(x => x.Order))
            {
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Code);
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Designation);
                // Up to three decimals with trailing zeros dropped and a dot as separator: 2.5
                // prints "2.5" and 3 prints "3".
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Quantity.ToString("0.###", CultureInfo.InvariantCulture), true);
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Unit);
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Price.ToMoney(), true);
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Discount.ToMoney(), true);
                DocumentPdfCommon.ValueCell(table.Cell(), detail.Tax.Percentage.ToMoney(), true);
                DocumentPdfCommon.ValueCell(table.Cell(), detail.TotalNet.ToMoney(), true);
            }
        });
    }

    private void DesignTaxesAndTotals(ColumnDescriptor column)
    {
        // Lines sharing rate, tax designation and exemption code are summed into one row. For
        // example, two 14% lines with net 100 and 50 give a base of 150 and the sum of their
        // TotalTax. Rows are sorted by ascending rate.
        var taxes = _document.Details
            .GroupBy(x => new { x.Tax.Percentage, x.Tax.Designation, x.VatExemptionCode })
            .Select(group => new
            {
                group.Key.Designation,
                group.Key.Percentage,
                group.Key.VatExemptionCode,
                Base = group.Sum(x => x.TotalNet),
                Tax = group.Sum(x => x.TotalTax)
            })
            .OrderBy(x => x.Percentage)
            .ToList();

        // The two relative items split the 18 cm row into halves of 9 cm. The tax table's 3 + 1.5
        // + 2.5 + 2 cm fills its half, and the 7.5 cm totals table sits in the other half.
        column.Item().PaddingTop(15).Row(row =>
        {
            row.RelativeItem().Table(table =>
            {
                table.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(1.5f, Unit.Centimetre);
                    col.ConstantColumn(2.5f, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                });

                table.Header(header =>
                {
                    DocumentPdfCommon.HeaderCell(header.Cell(), "Imposto");
                    DocumentPdfCommon.HeaderCell(header.Cell(), "Taxa", true);
                    DocumentPdfCommon.HeaderCell(header.Cell(), "Incidência", true);
                    DocumentPdfCommon.HeaderCell(header.Cell(), "Valor", true);
                });

                foreach (var tax in taxes)
                {
                    string designation = tax.Designation ?? string.Empty;
                    // When an exemption code is set, it follows the tax name in brackets.
                    if (!string.IsNullOrWhiteSpace(tax.VatExemptionCode))
                        designation += $" ({tax.VatExemptionCode})";

                    DocumentPdfCommon.ValueCell(table.Cell(), designation);
                    DocumentPdfCommon.ValueCell(table.Cell(), tax.Percentage.ToMoney() + "%", true);
                    DocumentPdfCommon.ValueCell(table.Cell(), tax.Base.ToMoney(), true);
                    DocumentPdfCommon.ValueCell(table.Cell(), tax.Tax.ToMoney(), true);
                }
            });

            row.RelativeItem().Table(table =>
            {
                table.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(4.5f, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                });

                string currency = _document.Currency?.Acronym ?? string.Empty;

                DocumentPdfCommon.ValueCell(table.Cell(), "Total Ilíquido");
                // The gross total is rebuilt as net plus discount, so a net of 90 with a discount
                // of 10 prints 100.
                DocumentPdfCommon.ValueCell(table.Cell(), (_document.TotalNet + _document.TotalDiscount).ToMoney(), true);
                DocumentPdfCommon.ValueCell(table.Cell(), "Descontos");
                DocumentPdfCommon.ValueCell(table.Cell(), _document.TotalDiscount.ToMoney(), true);
                DocumentPdfCommon.ValueCell(table.Cell(), "Total Líquido");
                DocumentPdfCommon.ValueCell(table.Cell(), _document.TotalNet.ToMoney(), true);
                DocumentPdfCommon.ValueCell(table.Cell(), "Total Impostos");
                DocumentPdfCommon.ValueCell(table.Cell(), _document.TotalTax.ToMoney(), true);

                // The final row is highlighted and labelled with the currency acronym, which is
                // empty when no currency is loaded.
                table.Cell().Background(Colors.Grey.Lighten3).PaddingVertical(3).PaddingLeft(3).Text("Total " + currency).Bold().FontSize(10);
                table.Cell().Background(Colors.Grey.Lighten3).PaddingVertical(3).PaddingRight(3).AlignRight().Text(_document.TotalFinal.ToMoney()).Bold().FontSize(10);
            });
        });
    }
}
