/*
 * Lays out the body of a PDF report, built with QuestPDF, that lists sales grouped by document
 * type, with one table of item rows per group and a grand-total table at the end. DesignBody
 * groups Data.Sales by DocumentType. For each group it writes a heading with the number of sales
 * in it, a rule, an eight-column table with one row per sale item, a footer with the record count
 * and subtotals, and a closing rule. It then calls DesignFinalTable, which uses the same column
 * widths so that the report-wide totals from Data line up under the subtotal columns. The title
 * and subtitle come from the shared ReportPdfModel base, which receives the report data through
 * the constructor.
 */
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDocumentType;

/// <summary>
/// Detailed variant of the sales-by-document-type report: besides the totals, it prints every item
/// of every sale, split by document type.
/// </summary>
public class SalesByDocumentTypeDetailedReportPdfModel : ReportPdfModel<SalesByDocumentTypeReportData>
{
    /// <summary>
    /// Hands the report data to the base class, which exposes it as Data for the title, the
    /// subtitle and the layout methods below.
    /// </summary>
    public SalesByDocumentTypeDetailedReportPdfModel(SalesByDocumentTypeReportData data) : base(data)
    {

    }

    protected override string Title => "Vendas por tipo de documento fiscal (Detalhado)";
    /// <summary>
    /// The start and end dates are interpolated with their default string formatting, so the way
    /// they look depends on the current culture.
    /// </summary>
    protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}   ' , Data Final: '   {Data.EndDate}' ]";

    /// <summary>
    /// Fills the page content area with a single centred column, and every block is added to that
    /// column in order. No page-break logic appears here, so a group's table can continue across
    /// pages as QuestPDF lays it out.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
            .AlignCenter()
            .Column(columnDescriptor =>
            {
                // Each group produced by GroupBy holds at least one sale, so First() below always
                // finds an element. A sale is placed in exactly one group by its DocumentType
                // value.
                var salesByDocumentTypeGroups = Data.Sales.GroupBy(x => x.DocumentType);

                foreach (var salesByDocumentTypeGroup in salesByDocumentTypeGroups)
                {
                    // Group heading, such as "(3) X" for three sales of type X. Count() counts
                    // sales (documents), not item rows, so this number can differ from the number
                    // of table lines.
                    columnDescriptor
                    .Item()
                    .Text($"({salesByDocumentTypeGroup.Count()}) {salesByDocumentTypeGroup.First().DocumentType}")
                    .FontSize(16);

                    // Thin black rule that separates the group heading from its item table.
                    columnDescriptor.Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);

                    // QuestPDF fills table cells left to right, wrapping to the next row after the
                    // eighth column. The cell order below therefore decides which column each
                    // value lands in, and adding or removing a single cell shifts every later
                    // value by one column.
                    columnDescriptor.Item()
                    .Table(itemsTable =>
                    {
                        // Eight fixed widths that total 18.5 cm. DesignFinalTable repeats them
                        // exactly, so a change here must be copied there or the grand totals will
                        // no longer align with the subtotals.
                        itemsTable.ColumnsDefinition(col =>
                        {
                            // Data
                            col.ConstantColumn(2.5f, Unit.Centimetre);
                            // Numero de documento
                            col.ConstantColumn(2.5f, Unit.Centimetre);
                            // Codigo
                            col.ConstantColumn(2f, Unit.Centimetre);
                            // Descrição
                            col.ConstantColumn(3.5f, Unit.Centimetre);
                            // Quantidade
                            col.ConstantColumn(2, Unit.Centimetre);
                            // Total Liquido
                            col.ConstantColumn(2, Unit.Centimetre);
                            // Total Imposto
                            col.ConstantColumn(2, Unit.Centimetre);
                            // Total Final
                            col.ConstantColumn(2, Unit.Centimetre);
                        });

                        // Header row with eight cells in the same order as the column definitions.
                        // Only the last cell is right-aligned, to match the right-aligned final
                        // totals below it.
                        itemsTable.Header(header =>
                        {
                            // Data
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(5)
                                .Text("Data.")
                                .Bold();
                            // Numero doc
                            header.Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignCenter()
                                .AlignMiddle()
                                .PaddingLeft(3)
                                .Text($"Num.Doc.")
                                .Bold();
                            // Codigo
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(3)
                                .Text("Código")
                                .Bold();
                            // Descrição
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(3)
                                .Text("Designação")
                                .Bold();
                            // Quantidade
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignCenter()
                                .PaddingLeft(3)
                                .AlignMiddle()
                                .Text($"Quantidade")
                                .Bold();
                            // Total Liquido
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(3)
                                .Text($"Total Liq.")
                                .Bold();
                            // Total Imposto
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(3)
                                .Text($"T.Imp.")
                                .Bold();
                            // Total Final
                            header
                                .Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(3)
                                .PaddingRight(5)
                                .Text($"T.Ilíq.")
                                .AlignRight()
                                .Bold();
                        });
                        
                        // The counter is declared inside the table lambda, so it restarts for each
                        // group. It starts at 2 so that the first row is white: rows 2, 3, 4 come
                        // out white, light grey, white.
                        var rowNumber = 2;
                        foreach(var sale in salesByDocumentTypeGroup)
                        {
                            // A sale with null Items adds no rows. It is still counted in the
                            // heading and footer count, and its totals still go into the subtotal
                            // sums.
                            if(sale.Items is not null)
                            {
                                // Each item emits exactly eight cells, which make up one full
                                // table row. The date and document number are repeated on every
                                // item row of the same sale. ShowEntire keeps each cell's content
                                // from being split across a page break.
                                foreach (var item in sale.Items)
                                {
                                    //Cria linhas coloridas
                                    var rowColor = rowNumber % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;

                                    //Data
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(5)
                                        .ShowEntire()
                                        .Text($"{sale.Date.ToLocalTime()}");

                                    // Numero de Documento
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .ShowEntire()
                                        .Text(sale.DocumentNumber ?? "");

                                    // Codigo
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .ShowEntire()
                                        .Text(item.Code ?? "");

                                    // Designação
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .ShowEntire()
                                        .Text(item.Designation ?? "");

                                    // Quantidade
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .ShowEntire()
                                        .Text(item.Quantity.ToMoney() ?? "")
                                        .AlignCenter();

                                    // Total Liquido
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .ShowEntire()
                                        .Text(item.NetTotal.ToMoney() ?? "");

                                    // Total Imposto
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .ShowEntire()
                                        .Text(item.TaxTotal.ToMoney() ?? "");

                                    // Total Final
                                    itemsTable
                                        .Cell()
                                        .Background(rowColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingRight(5)
                                        .ShowEntire()
                                        .Text(item.FinalTotal.ToMoney() ?? "")
                                        .AlignRight();

                                    // Moves to the next stripe colour. The counter runs over
                                    // items, not sales, so the colours keep alternating across
                                    // sale boundaries.
                                    rowNumber++;
                                }
                            }
                        }

                        // An empty cell spanning all eight columns takes a whole row, so it acts
                        // as a 7-point gap between the item rows and the footer.
                        itemsTable
                        .Cell().ColumnSpan(8)
                        .Height(7);

                        // Número de total vendas
                        itemsTable
                        .Cell()
                        .AlignMiddle()
                        .PaddingLeft(5)
                        .Text("Número de Registos")
                        .Bold();

                        // Second cell of the footer row. It shows the number of sales in the
                        // group, which matches the number in the group heading.
                        itemsTable
                        .Cell().
                        AlignMiddle()
                        .PaddingRight(15)
                        .Text($"{salesByDocumentTypeGroup.Count()}")
                        .Bold()
                        .AlignRight();

                        // A blank third cell that keeps "Subtotal" in the designation column and
                        // the sums under their matching headers.
                        itemsTable
                            .Cell()
                            .AlignMiddle()
                            .Text(" ");


                        // Fourth cell of the footer row, right-aligned so that the label sits next
                        // to the quantity subtotal.
                        itemsTable
                        .Cell()
                        .AlignMiddle()
                        .PaddingRight(15)
                        .Text("Subtotal")
                        .Bold()
                        .AlignRight();

                        // Sums each sale's TotalQuantity rather than the Quantity of the items
                        // listed above. It is printed with default number formatting instead of
                        // ToMoney.
                        itemsTable
                            .Cell()
                            .AlignMiddle()
                            .Text($"{salesByDocumentTypeGroup.Sum(x => x.TotalQuantity)}")
                            .Bold()
                            .AlignCenter();

                        // Net, tax and final subtotals fill columns six to eight and complete the
                        // footer row. Each one sums the sale-level totals of the group, and an
                        // empty string is shown if ToMoney returns null.
                        itemsTable
                            .Cell()
                            .AlignMiddle()
                            .Text(salesByDocumentTypeGroup.Sum(x => x.NetTotal).ToMoney() ?? "")
                            .Bold();
                        itemsTable
                            .Cell()
                            .AlignMiddle()
                            .Text(salesByDocumentTypeGroup.Sum(x => x.TaxTotal).ToMoney() ?? "")
                            .Bold();
                        itemsTable
                            .Cell()
                            .AlignMiddle()
                            .PaddingRight(5)
                            .Text(salesByDocumentTypeGroup.Sum(x => x.FinalTotal).ToMoney() ?? "")
                            .Bold()
                            .AlignRight();
                    });

                    // Closing rule after each group's table, so consecutive groups are visually
                    // separated.
                    columnDescriptor.Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);
                }

                // Called once, after all groups, so the grand totals appear a single time at the
                // end of the column.
                DesignFinalTable(columnDescriptor);
            });
    }

    /// <summary>
    /// Adds the report-wide totals table as the last item of the body column. ShowEntire keeps the
    /// whole table on one page. The values come from Data itself rather than being summed again
    /// from the groups.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        columnDescriptor
        .Item()
        .ShowEntire()
        .Table(totalTable =>
        {
            // Same widths as each group's item table, so columns four to eight of this table sit
            // directly under the "Subtotal" label and the subtotal sums.
            totalTable.ColumnsDefinition(col =>
            {
                // Data
                col.ConstantColumn(2.5f, Unit.Centimetre);
                // Numero de documento
                col.ConstantColumn(2.5f, Unit.Centimetre);
                // Codigo
                col.ConstantColumn(2f, Unit.Centimetre);
                // Descrição
                col.ConstantColumn(3.5f, Unit.Centimetre);
                // Quantidade
                col.ConstantColumn(2, Unit.Centimetre);
                // Total Liquido
                col.ConstantColumn(2, Unit.Centimetre);
                // Total Imposto
                col.ConstantColumn(2, Unit.Centimetre);
                // Total Final
                col.ConstantColumn(2, Unit.Centimetre);
            });

            // An empty cell spanning columns one to three pushes the "Totais" label into the
            // fourth column. Its 15-point height sets the height of this row.
            totalTable
            .Cell()
            .ColumnSpan(3)
            .Height(15)
            .ExtendHorizontal();

            // Fourth cell of the totals row, right-aligned against the quantity total, mirroring
            // the "Subtotal" label in the group footers.
            totalTable
            .Cell()
            .AlignTop()
            .PaddingVertical(2)
            .PaddingRight(15)
            .Text("Totais")
            .Bold()
            .AlignRight();

            // Grand quantity, taken from SalesItemsTotalQuantity and formatted with ToMoney,
            // unlike the group subtotals, which use default number formatting.
            totalTable
            .Cell()
            .AlignTop()
            .PaddingVertical(2)
            .Text(Data.SalesItemsTotalQuantity.ToMoney() ?? "")
            .Bold()
            .AlignCenter();

            totalTable
            .Cell()
            .AlignTop()
            .PaddingVertical(2)
            .Text(Data.NetTotal.ToMoney() ?? "")
            .Bold();
            totalTable
            .Cell()
            .AlignTop()
            .PaddingVertical(2)
            .Text(Data.TaxTotal.ToMoney() ?? "")
            .Bold();
            totalTable
            .Cell()
            .AlignTop()
            .PaddingVertical(2)
            .PaddingRight(5)
            .Text(Data.FinalTotal.ToMoney() ?? "")
            .Bold()
            .AlignRight();

            // After the eighth cell the row is full, so this cell starts a new row. It spans three
            // columns and adds 25 points of empty space below the totals.
            totalTable
            .Cell()
            .ColumnSpan(3)
            .Height(25)
            .ExtendHorizontal();
        });
    }
}
