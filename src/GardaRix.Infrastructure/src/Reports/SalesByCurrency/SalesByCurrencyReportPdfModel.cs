/*
 * Lays out the body of a PDF sales report that splits sales into one section per currency and ends
 * with a grand total block. DesignBody groups Data.Sales by currency. For each group it stacks a
 * heading, a rule, a striped item table, a block of per-group sums and a closing rule into one
 * centered column. DesignFinalTable is called last inside the same column callback, so the grand
 * totals always follow every currency section. All content is read from the Data instance given to
 * the constructor, and Title and Subtitle override members of the base ReportPdfModel.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCurrency
{
    /// <summary>
    /// Draws the report body from SalesByCurrencyReportData and supplies the title and filter text
    /// through overrides of the base class's Title and Subtitle.
    /// </summary>
    public class SalesByCurrencyReportPdfModel
        : ReportPdfModel<SalesByCurrencyReportData>
    {
        /// <summary>
        /// The constructor only passes data to the base constructor, and every later read goes
        /// through the Data property.
        /// </summary>
        public SalesByCurrencyReportPdfModel(SalesByCurrencyReportData data) : base(data)
        {
        }

        protected override string Title => "Relatório de Vendas por Moeda";
        /// <summary>
        /// StartDate and EndDate are interpolated with no format string, so their text depends on
        /// the type's default formatting and the current culture of the process rendering the
        /// report.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}  ' , Data Final: '  {Data.EndDate}' ]";

        /// <summary>
        /// Builds the whole body as a single vertical column in the page content area. AlignCenter
        /// centers that column, and every table in it is 18 cm wide, so the sections line up under
        /// one another.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {
            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    // GroupBy yields groups in the order each currency first appears in
                    // Data.Sales, and each group keeps its sales in their original order. For
                    // example, sales in EUR, USD, EUR order give an EUR section with two rows,
                    // then a USD section. If Sales is empty, no section is drawn and only the
                    // grand totals follow.
                    foreach (var salesByCurrencyGroup in Data.Sales.GroupBy(x => x.Currency))
                    {
                        // First() cannot throw because GroupBy never yields an empty group. The
                        // heading takes CurrencyCode from this first sale only, since grouping is
                        // on Currency alone.
                        var i = salesByCurrencyGroup.First();
                        columnDescriptor
                        .Item()
                        .Text($"({i.CurrencyCode})" + $" {i.Currency}")
                            .FontSize(16);

                        // Rule under the currency heading, with 7 points of vertical padding on
                        // each side.
                        columnDescriptor
                            .Item()
                            .PaddingVertical(7)
                            .LineHorizontal(0.5f)
                            .LineColor(Colors.Black);

                        columnDescriptor
                            .Item()
                            .Table(itemsTable =>
                            {
                                // Five fixed columns of 3, 3, 6, 3 and 3 cm, 18 cm in all. The
                                // totals tables below use 12 + 3 + 3 cm, so their last column
                                // lands exactly under the amount column here.
                                itemsTable.ColumnsDefinition(col =>
                                {
                                    col.ConstantColumn(3, Unit.Centimetre);
                                    col.ConstantColumn(3, Unit.Centimetre);
                                    col.ConstantColumn(6, Unit.Centimetre);
                                    col.ConstantColumn(3, Unit.Centimetre);
                                    col.ConstantColumn(3, Unit.Centimetre);
                                });

                                // QuestPDF repeats header cells at the top of each page the table
                                // spans. These five header cells must stay in the same order as
                                // the row cells below, because cells fill columns left to right.
                                itemsTable.Header(header =>
                                {
                                    header.Cell()
                                        .Height(15)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(5)
                                        .Text("Número do Doc.")
                                        .Bold();
                                    header.Cell()
                                        .Height(15)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(3)
                                        .AlignCenter()
                                        .Text("Data")
                                        .Bold();
                                    header.Cell()
                                        .Height(15)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(3)
                                        .Text("Nome")
                                        .Bold();
                                    header.Cell()
                                        .Height(15)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(3)
                                        .Text("NIF")
                                        .Bold();
                                    // This column is labelled Total Ilíquido and shows each sale's
                                    // FinalTotal. It is right-aligned with right padding 5 to
                                    // match the amount cells beneath it.
                                    header.Cell()
                                        .Height(15)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingRight(5)
                                        .Text("Total Ilíquido")
                                        .Bold()
                                        .AlignRight();
                                });

                                // Starting at 2 makes the first row of every group white: rows 1,
                                // 2 and 3 get index 2, 3 and 4, giving white, light grey, white.
                                // The counter restarts for each currency because it is declared
                                // inside the group loop.
                                var index = 2;
                                // Each sale emits exactly five cells in column order. Adding or
                                // dropping one would shift every later cell into the wrong column
                                // for the rest of the table.
                                foreach (var sale in salesByCurrencyGroup)
                                {
                                    var backgroundColor = index % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                                    // ShowEntire keeps each cell's content from being split across
                                    // a page break.
                                    itemsTable
                                        .Cell()
                                        .Background(backgroundColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(5)
                                        .Text($"{sale.DocumentNumber}");

                                    // ToLocalTime converts the stored date with the time zone of
                                    // the machine rendering the PDF. The result is printed with
                                    // default formatting, so both the clock time and its format
                                    // depend on where the report is generated.
                                    itemsTable
                                        .Cell()
                                        .Background(backgroundColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .Text($"{sale.Date.ToLocalTime()}");

                                    itemsTable
                                        .Cell()
                                        .Background(backgroundColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .Text($"{sale.Customer}");

                                    itemsTable
                                        .Cell()
                                        .Background(backgroundColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .Text($"{sale.CustomerFiscalNumber}");

                                    // Amounts go through the ToMoney extension and are
                                    // right-aligned with the same right padding of 5 as their
                                    // header, so the figures line up under the heading.
                                    itemsTable
                                        .Cell()
                                        .Background(backgroundColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingRight(5)
                                        .Text($"{sale.FinalTotal.ToMoney()}")
                                        .AlignRight();

                                    index++;
                                }
                            });

                        // ShowEntire on this item keeps the whole totals block on one page, moving
                        // it to the next page instead of splitting it.
                        columnDescriptor
                            .Item()
                            .ShowEntire()
                            .Table(groupTotalTable =>
                            {
                                groupTotalTable.ColumnsDefinition(col =>
                                {
                                    // Widths of 12 + 3 + 3 cm give 18 cm, matching the item table.
                                    // Labels span the first two columns and values sit in the
                                    // third, under the amount column.
                                    col.ConstantColumn(12, Unit.Centimetre);
                                    col.ConstantColumn(3, Unit.Centimetre);
                                    col.ConstantColumn(3, Unit.Centimetre);
                                });

                                // This empty full-width cell of height 15 acts as a spacer between
                                // the last sale row and the first total.
                                groupTotalTable
                                    .Cell()
                                    .ColumnSpan(3)
                                    .Height(15)
                                    .ExtendHorizontal();

                                // Spanning two columns makes the label 15 cm wide. Right alignment
                                // with padding 5 ends it just before the value column.
                                groupTotalTable
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingBottom(3)
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .Text("Total Líquido")
                                    .ParagraphSpacing(20)
                                    .AlignRight()
                                    .Bold();

                                // Group sums cover only the current currency's sales; for example,
                                // two sales with NetTotal 100 and 50 show 150 here. Each Sum
                                // enumerates the group again, once per figure.
                                groupTotalTable
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingBottom(3)
                                    .PaddingRight(5)
                                    .Text(salesByCurrencyGroup.Sum(x => x.NetTotal).ToMoney())
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                groupTotalTable
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingBottom(3)
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .Text("Desconto Cliente")
                                    .ParagraphSpacing(20)
                                    .AlignRight()
                                    .Bold();

                                // Sums the per-sale Discount field for this currency, while the
                                // grand total later reads Data.DiscountTotal instead.
                                groupTotalTable
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingBottom(3)
                                    .PaddingRight(5)
                                    .Text(salesByCurrencyGroup.Sum(x => x.Discount).ToMoney())
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                groupTotalTable
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .PaddingLeft(0)
                                    .Text("Total Imposto")
                                    .ParagraphSpacing(20)
                                    .AlignRight()
                                    .Bold();

                                // Sums TaxTotal over this currency's sales only.
                                groupTotalTable
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingBottom(3)
                                    .PaddingRight(5)
                                    .Text(salesByCurrencyGroup.Sum(x => x.TaxTotal).ToMoney())
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                groupTotalTable
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .PaddingLeft(0)
                                    .Text("Total Ilíquido")
                                    .ParagraphSpacing(20)
                                    .AlignRight()
                                    .Bold();

                                // Sums FinalTotal, the same field shown per row under Total
                                // Ilíquido, so this equals the total of the amount column above.
                                groupTotalTable
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingBottom(3)
                                    .PaddingRight(5)
                                    .Text(salesByCurrencyGroup.Sum(x => x.FinalTotal).ToMoney())
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                // A trailing spacer of height 25 separates the totals from the
                                // section's closing rule.
                                groupTotalTable
                                    .Cell()
                                    .ColumnSpan(3)
                                    .ExtendHorizontal()
                                    .Height(25);
                            });

                        // Closing rule of the currency section, after which come the next group's
                        // heading or the grand totals.
                        columnDescriptor
                             .Item()
                            .PaddingVertical(7)
                            .LineHorizontal(0.5f)
                            .LineColor(Colors.Black);
                    }

                    // Called inside the column callback after the loop, so the grand totals are
                    // the last item in the same column and are drawn even when there are no sales.
                    DesignFinalTable(columnDescriptor);
                });
        }

        /// <summary>
        /// Adds the grand totals block with the same 12 + 3 + 3 cm layout and spacer rows as each
        /// currency's totals. Its figures come from Data's NetTotal, DiscountTotal, TaxTotal and
        /// FinalTotal properties rather than being summed from Sales here, so they show whatever
        /// values the data object carries.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            // ShowEntire keeps the grand totals together on one page instead of letting a page
            // break split them.
            columnDescriptor
                .Item()
                .ShowEntire()
                .Table(totalTable =>
                {
                    totalTable.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(12, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                    });

                    // A spacer of height 15 across all three columns separates the grand totals
                    // from the last section's rule.
                    totalTable
                        .Cell()
                        .ColumnSpan(3)
                        .Height(15)
                        .ExtendHorizontal();

                    totalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingBottom(3)
                        .PaddingLeft(0)
                        .Text("Total Líquido")
                        .ParagraphSpacing(20)
                        .AlignRight()
                        .Bold();

                    // The value sits in the 3 cm third column, so it lines up with the per-group
                    // figures and the amount column above.
                    totalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text(Data.NetTotal.ToMoney())
                        .ParagraphSpacing(20)
                        .AlignRight();

                    totalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingBottom(3)
                        .PaddingLeft(0)
                        .Text("Desconto Cliente")
                        .ParagraphSpacing(20)
                        .AlignRight()
                        .Bold();

                    totalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text(Data.DiscountTotal.ToMoney())
                        .ParagraphSpacing(20)
                        .AlignRight();

                    totalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingBottom(3)
                        .PaddingLeft(0)
                        .Text("Total Imposto")
                        .ParagraphSpacing(20)
                        .AlignRight()
                        .Bold();

                    totalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text(Data.TaxTotal.ToMoney())
                        .ParagraphSpacing(20)
                        .AlignRight();

                    totalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingBottom(3)
                        .PaddingLeft(0)
                        .Text("Total Ilíquido")
                        .ParagraphSpacing(20)
                        .AlignRight()
                        .Bold();

                    totalTable
                        .Cell()
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text(Data.FinalTotal.ToMoney())
                        .ParagraphSpacing(20)
                        .AlignRight();

                    // A final spacer of height 25 ends the body after the grand totals.
                    totalTable
                        .Cell()
                        .ColumnSpan(3)
                        .ExtendHorizontal()
                        .Height(25);
                });
        }
    }
}
