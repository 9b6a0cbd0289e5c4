/*
 * Renders the body of a sales-by-terminal PDF report with QuestPDF, writing everything into one
 * vertical column. The sales in the report data are grouped by terminal id, and each group gets a
 * heading with its sale count and terminal name, a five-column table with one row per sale, and a
 * block of totals summed from that group's sales. After the last group, a final block shows
 * report-wide totals read directly from the data object rather than summed here. Title, Subtitle
 * and DesignBody override members of the base ReportPdfModel, which holds the Data given to the
 * constructor.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTerminal
{
        /// <summary>
        /// PDF model for the sales-by-terminal report; it only describes layout and reads from
        /// Data, without changing it.
        /// </summary>
        public class SalesByTerminalReportPdfModel : ReportPdfModel<SalesByTerminalReportData>
    {
        public SalesByTerminalReportPdfModel(SalesByTerminalReportData data) : base(data)
        {
        }

        protected override string Title => "Vendas por Terminal";
        /// <summary>
        /// The spaces inside the quotes appear in the output exactly as written, and both dates use
        /// their default string form.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}       ' , Data Final: '       {Data.EndDate}' ]";

        protected override void DesignBody(PageDescriptor page)
        {
            page.Content().AlignCenter()
                .Column(columnDescriptor =>
                {
                    // GroupBy keeps groups in the order each TerminalId first appears, and sales
                    // inside a group keep their original order; an empty Sales list yields no
                    // groups, so only the final totals are drawn.
                    foreach (var salesByTerminalGroup in Data.Sales.GroupBy(x => x.TerminalId))
                    {
                        // GroupBy never yields an empty group, so First cannot fail here; the
                        // heading uses the Terminal text of the group's first sale.
                        var refSale = salesByTerminalGroup.First();

                        // Count enumerates the group, so three sales on a terminal named "Caixa 1"
                        // give the heading "(3) Caixa 1".
                        columnDescriptor.Item().Text($"({salesByTerminalGroup.Count().ToString()})" + $" {refSale.Terminal}").FontSize(16);
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                        // Create a table for the current group
                        columnDescriptor.Item().Table(ItemsTable =>
                        {
                            // Five fixed columns of 2.5, 3, 6, 3 and 3 cm, matching the five
                            // header cells and the five cells added per sale below, in the same
                            // order.
                            ItemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(6, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                            });

                            // QuestPDF repeats table header cells at the top of each page the
                            // table spans, so long groups keep their column titles.
                            ItemsTable.Header(header =>
                            {
                                header.Cell()
                                    .Height(15)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(5)
                                    .Text("Número do Doc.").Bold();

                                header.Cell()
                                    .Height(15)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignCenter()
                                    .AlignMiddle()
                                    .Text("Data").Bold();

                                header.Cell()
                                    .Height(15)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("Nome").Bold();

                                header.Cell()
                                    .Height(15)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("NIF").Bold();

                                // Right-aligned to line up with the money values in the same
                                // column.
                                header.Cell()
                                    .Height(15)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingRight(5)
                                    .Text("Total Ilíquido").Bold()
                                    .AlignRight();
                            });

                            // Starting at 2 makes the first sale row even and so white; rows then
                            // alternate, giving white, light grey, white for three sales.
                            int lineNumber = 2;
                            foreach (var item in salesByTerminalGroup)
                            {
                                // The colour is chosen per sale, and all five cells of that sale's
                                // row share it.
                                var backgroundcolor = lineNumber % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                                // Cells fill the table left to right, so each five calls make one
                                // row; null text fields are shown as empty strings.
                                ItemsTable.Cell().Background(backgroundcolor).AlignMiddle().PaddingVertical(2).PaddingLeft(5).Text(item.DocumentNumber ?? "");
                                // The date is converted to the local time zone of the machine
                                // rendering the PDF and printed in its default string form.
                                ItemsTable.Cell().Background(backgroundcolor).AlignMiddle().PaddingVertical(2).PaddingLeft(5).Text($"{item.Date.ToLocalTime()}");
                                ItemsTable.Cell().Background(backgroundcolor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(item.Customer ?? "");
                                ItemsTable.Cell().Background(backgroundcolor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(item.CustomerFiscalNumber ?? "");
                                ItemsTable.Cell().Background(backgroundcolor).AlignMiddle().PaddingVertical(2).PaddingRight(5).Text(item.FinalTotal.ToMoney() ?? "").AlignRight();

                                lineNumber++;
                                
                            }
                        });
                        // ShowEntire keeps the group totals block together, moving it to the next
                        // page whole if it does not fit in the remaining space.
                        columnDescriptor.Item().ShowEntire().Table(GroupTotalTable =>
                        {
                            GroupTotalTable.ColumnsDefinition(col =>
                            {
                                // Three columns of 12, 3 and 3 cm: each label spans the first two
                                // (15 cm) and its value sits in the last 3 cm column.
                                col.ConstantColumn(12, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                            });

                            // Empty row spanning all three columns, used only as 15 points of
                            // vertical space above the totals.
                            GroupTotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                            GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text("Total Líquido").ParagraphSpacing(20).Bold().AlignRight();
                            // Group totals are summed here from each sale in the group; two sales
                            // with NetTotal 10 and 15 show 25.
                            GroupTotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(salesByTerminalGroup.Sum(x => x.NetTotal).ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                            GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text("Desconto Cliente").ParagraphSpacing(20).Bold().AlignRight();
                            GroupTotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(salesByTerminalGroup.Sum(x => x.DiscountTotal).ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                            GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text("Total Imposto").ParagraphSpacing(20).Bold().AlignRight();
                            GroupTotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(salesByTerminalGroup.Sum(x => x.TaxTotal).ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                            GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text("Total Ilíquido").ParagraphSpacing(20).Bold().AlignRight();
                            GroupTotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(salesByTerminalGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").ParagraphSpacing(20).AlignRight();
                            // Empty 25-point row that separates the totals from the line drawn
                            // after them.
                            GroupTotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
                        });
                        // Closing rule drawn after every group, including the last one, before the
                        // final totals.
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                    }
                    // Called after the loop but inside the same column, so the report totals
                    // always follow the last group, even when there are no groups.
                    DesignFinalTable(columnDescriptor);
                });
        }

        /// <summary>
        /// Adds the report-wide totals to the given column. The values come from Data's own
        /// NetTotal, DiscountTotal, TaxTotal and FinalTotal rather than from summing Sales, so they
        /// match the sum of the group blocks only when those fields were computed from the same
        /// sales.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor xcolumn)
        {

            // As with the group totals, ShowEntire keeps this block on a single page.
            xcolumn.Item().ShowEntire().Table(TotalTable =>
            {
                TotalTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(12, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                });

                // Top spacer of 15 points spanning all three columns; together with the 25-point
                // spacer at the end, it gives the final block the same layout as each group block.
                TotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).Text("Total Líquido").ParagraphSpacing(20).Bold().AlignRight();
                TotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(Data.NetTotal.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).Text("Desconto Cliente").ParagraphSpacing(20).Bold().AlignRight();
                TotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(Data.DiscountTotal.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).Text("Total Imposto").ParagraphSpacing(20).Bold().AlignRight();
                TotalTable.Cell().PaddingLeft(0).PaddingBottom(3).PaddingRight(5).Text(Data.TaxTotal.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingLeft(0).PaddingBottom(3).Text("Total Ilíquido").ParagraphSpacing(20).Bold().AlignRight();
                TotalTable.Cell().PaddingBottom(3).PaddingRight(5).Text(Data.FinalTotal.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();

                TotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
            });
        }
    }
}
