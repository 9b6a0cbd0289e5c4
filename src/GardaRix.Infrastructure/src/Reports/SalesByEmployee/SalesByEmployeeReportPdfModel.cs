/*
 * Builds the sales-by-employee PDF report by supplying a title, a date-range subtitle and the page
 * body to the ReportPdfModel base class. The body is one centred column. Sales are grouped by
 * employee, and each group adds five items in order: a heading with the sale count, a rule, a
 * detail table with one row per sale, a block of subtotals computed from that group, and a closing
 * rule. After all groups, DesignFinalTable appends one grand-total block, and it reads those
 * totals from the report data instead of summing the sales. The detail and totals tables are both
 * 18 cm wide, so the amount columns line up vertically.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByEmployee
{
    /// <summary>
    /// Report layout for SalesByEmployeeReportData; the overrides and helper read the report
    /// through the inherited Data property.
    /// </summary>
    public class SalesByEmployeeReportPdfModel : ReportPdfModel<SalesByEmployeeReportData>
    {
        public SalesByEmployeeReportPdfModel(SalesByEmployeeReportData data)
            : base(data) { }

        protected override string Title => "Vendas por Funcionário";

        /// <summary>
        /// Both dates use their default string formatting, and the spaces inside the quotes appear
        /// in the output. The result is "Filtro: [ Data inicial '&lt;start&gt;    ' , Data Final: '
        /// &lt;end&gt;' ]".
        /// </summary>
        protected override string Subtitle =>
            $"Filtro: [ Data inicial '{Data.StartDate}    ' , Data Final: '    {Data.EndDate}' ]";

        /// <summary>
        /// All content goes into one column, so items appear in the order they are added: the
        /// groups in order, then the final totals.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {
            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    // LINQ GroupBy keeps employees in the order of their first sale and keeps each
                    // group's sales in their original order. A null Employee is accepted as a key
                    // and forms its own group.
                    foreach (var salesByEmployeeGroup in Data.Sales.GroupBy(x => x.Employee))
                    {
                        // The heading is the group size in parentheses followed by the key. A
                        // group of three sales prints "(3) " and then the employee value.
                        columnDescriptor
                            .Item()
                            .Text($"({salesByEmployeeGroup.Count()}) {salesByEmployeeGroup.Key}")
                            .FontSize(14);

                        columnDescriptor
                            .Item()
                            .PaddingVertical(7)
                            .LineHorizontal(0.5f)
                            .LineColor(Colors.Black);

                        columnDescriptor
                            .Item()
                            .Table(tableDescriptor =>
                            {
                                // The widths sum to 18 cm (2.5 + 3 + 6 + 3.5 + 3). The Total
                                // column starts 15 cm in, which matches the first two columns (12
                                // + 3) of the subtotal tables below, so the amounts align.
                                tableDescriptor.ColumnsDefinition(col =>
                                {
                                    col.ConstantColumn(
                                        2.5f,
                                        Unit.Centimetre
                                    ); // Número Documento column
                                    col.ConstantColumn(3.0f, Unit.Centimetre); // Data column
                                    col.ConstantColumn(6.0f, Unit.Centimetre); // Nome column
                                    col.ConstantColumn(3.5f, Unit.Centimetre); // NIF column
                                    col.ConstantColumn(3f, Unit.Centimetre); // Total column
                                });

                                // QuestPDF repeats a table header on each page the table spans.
                                // The header cells must stay in the same order as the column
                                // definitions.
                                tableDescriptor.Header(header =>
                                {
                                    header
                                        .Cell()
                                        .Height(15f)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(5)
                                        .Text("Número do Doc.")
                                        .Bold();

                                    header
                                        .Cell()
                                        .Height(15f)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignCenter()
                                        .AlignMiddle()
                                        .PaddingLeft(5)
                                        .Text("Data")
                                        .Bold();

                                    header
                                        .Cell()
                                        .Height(15f)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(3)
                                        .Text("Nome")
                                        .Bold();

                                    header
                                        .Cell()
                                        .Height(15f)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingLeft(3)
                                        .Text("NIF")
                                        .Bold();

                                    // The right alignment and 5-point right padding match the
                                    // amount cells beneath this header.
                                    header
                                        .Cell()
                                        .Height(15f)
                                        .BorderBottom(0.6f)
                                        .BorderColor(Colors.Grey.Darken3)
                                        .Background(Colors.Grey.Lighten3)
                                        .AlignMiddle()
                                        .PaddingRight(5)
                                        .Text("Total Ilíquido")
                                        .AlignRight()
                                        .Bold();
                                });

                                // The counter restarts at 2 for each group, so every employee's
                                // first row is even and white, and the rows then alternate white
                                // and light grey.
                                var count = 2;

                                foreach (var sale in salesByEmployeeGroup)
                                {
                                    var backgroundColor =
                                        count % 2 == 0
                                            ? Colors.White
                                            : Colors.Grey.Lighten4;

                                    // QuestPDF fills cells left to right and wraps after the fifth
                                    // column. Each sale must add exactly five cells in column
                                    // order, or every later row shifts.
                                    tableDescriptor
                                        .Cell()
                                        .Background(backgroundColor)
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(5)
                                        .Text(sale.DocumentNumber ?? "");

                                    // ToLocalTime converts the value to the time zone of the
                                    // machine producing the PDF. The value is then formatted with
                                    // default string conversion, including the time of day.
                                    tableDescriptor
                                        .Cell()
                                        .Background(backgroundColor)
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .Text($"{sale.Date.ToLocalTime()}");

                                    tableDescriptor
                                        .Cell()
                                        .Background(backgroundColor)
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .Text(sale.CustomerName ?? "");

                                    tableDescriptor
                                        .Cell()
                                        .Background(backgroundColor)
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingLeft(3)
                                        .Text(sale.CustomerFiscalNumber ?? "");

                                    // This cell shows FinalTotal, which is the amount under the
                                    // "Total Ilíquido" header. The ?? "" keeps a null ToMoney
                                    // result from reaching Text.
                                    tableDescriptor
                                        .Cell()
                                        .Background(backgroundColor)
                                        .AlignMiddle()
                                        .PaddingVertical(2)
                                        .PaddingRight(5)
                                        .Text(sale.FinalTotal.ToMoney() ?? "")
                                        .AlignRight();

                                    // Increment once per sale so that the next row takes the other
                                    // background colour.
                                    count++;
                                }
                            });

                        // ShowEntire keeps the whole subtotal block on one page. It moves the
                        // block to the next page when it does not fit in the remaining space,
                        // instead of splitting it.
                        columnDescriptor
                            .Item()
                            .ShowEntire()
                            .Table(tableDescriptor =>
                            {
                                // 12 + 3 + 3 cm matches the 18 cm width of the detail table. The
                                // third column sits exactly under its Total column.
                                tableDescriptor.ColumnsDefinition(col =>
                                {
                                    col.ConstantColumn(12, Unit.Centimetre);
                                    col.ConstantColumn(3f, Unit.Centimetre);
                                    col.ConstantColumn(3f, Unit.Centimetre);
                                });
                                // An empty cell spanning all three columns fills a whole row and
                                // acts as a 15-point gap above the subtotals.
                                tableDescriptor
                                    .Cell()
                                    .ColumnSpan(3)
                                    .Height(15f)
                                    .ExtendHorizontal();

                                // Each subtotal row is a label spanning the first two columns,
                                // right-aligned against the value, followed by one value cell.
                                // Four such pairs make four full rows.
                                tableDescriptor
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text("Total Líquido")
                                    .Bold()
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                // The subtotal is summed over this group's sales, not taken from
                                // the report-level totals. Each Sum enumerates the group again.
                                tableDescriptor
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text(salesByEmployeeGroup.Sum(x => x.NetTotal).ToMoney() ?? "")
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                tableDescriptor
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text("Desconto Cliente")
                                    .Bold()
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                // The discount, tax and final subtotals below follow the same
                                // label-then-value pattern as the net row.
                                tableDescriptor
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text(salesByEmployeeGroup.Sum(x => x.Discount).ToMoney() ?? "")
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                tableDescriptor
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text("Total Imposto")
                                    .Bold()
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                tableDescriptor
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text(salesByEmployeeGroup.Sum(x => x.TaxTotal).ToMoney() ?? "")
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                tableDescriptor
                                    .Cell()
                                    .ColumnSpan(2)
                                    .ExtendHorizontal()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text("Total Ilíquido")
                                    .Bold()
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                // This is the group's sum of FinalTotal, the same field shown in
                                // the detail rows. It equals the sum of that column.
                                tableDescriptor
                                    .Cell()
                                    .PaddingLeft(0)
                                    .PaddingRight(5)
                                    .PaddingBottom(3)
                                    .Text(
                                        salesByEmployeeGroup.Sum(x => x.FinalTotal).ToMoney() ?? ""
                                    )
                                    .ParagraphSpacing(20)
                                    .AlignRight();

                                // A 25-point spacer row separates the subtotals from the closing
                                // rule.
                                tableDescriptor
                                    .Cell()
                                    .ColumnSpan(3)
                                    .Height(25f)
                                    .ExtendHorizontal();
                            });

                        // This rule closes each group, so consecutive employees are separated by
                        // two rules: this one and the next group's rule under its heading.
                        columnDescriptor
                            .Item()
                            .PaddingVertical(7)
                            .LineHorizontal(0.5f)
                            .LineColor(Colors.Black);
                    }

                    // The call comes after the loop, so the grand totals appear once at the very
                    // end, after every employee group.
                    DesignFinalTable(columnDescriptor);
                });
        }

        /// <summary>
        /// Repeats the subtotal layout for the whole report, but its values come from the NetTotal,
        /// DiscountTotal, TaxTotal and FinalTotal properties of Data. They are not summed from
        /// Sales here. ShowEntire keeps the block on a single page.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            columnDescriptor
                .Item()
                .ShowEntire()
                .Table(tableDescriptor =>
                {
                    tableDescriptor.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(12, Unit.Centimetre);
                        col.ConstantColumn(3f, Unit.Centimetre);
                        col.ConstantColumn(3f, Unit.Centimetre);
                    });
                    // A 15-point empty spacer row spans all three columns before the totals start.
                    tableDescriptor.Cell().ColumnSpan(3).Height(15f).ExtendHorizontal();

                    // Unlike the group subtotals, these label and value cells use zero right
                    // padding, so the grand totals sit flush with the right edge of the 18 cm
                    // table.
                    tableDescriptor
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text("Total Líquido")
                        .Bold()
                        .ParagraphSpacing(20)
                        .AlignRight();

                    // The net total comes straight from the report data. ToMoney formats it, and
                    // ?? "" covers a null result.
                    tableDescriptor
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text(Data.NetTotal.ToMoney() ?? "")
                        .ParagraphSpacing(20)
                        .AlignRight();

                    tableDescriptor
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text("Desconto Cliente")
                        .Bold()
                        .ParagraphSpacing(20)
                        .AlignRight();

                    tableDescriptor
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text(Data.DiscountTotal.ToMoney() ?? "")
                        .ParagraphSpacing(20)
                        .AlignRight();

                    tableDescriptor
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text("Total Imposto")
                        .Bold()
                        .ParagraphSpacing(20)
                        .AlignRight();

                    tableDescriptor
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text(Data.TaxTotal.ToMoney() ?? "")
                        .ParagraphSpacing(20)
                        .AlignRight();

                    tableDescriptor
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingRight(0)
                        .PaddingBottom(3)
                        .Text("Total Ilíquido")
                        .Bold()
                        .ParagraphSpacing(20)
                        .AlignRight();

                    // Only this value cell uses Padding(5) on every side, so the final total sits
                    // 5 points in from the right, unlike the other grand-total values.
                    tableDescriptor
                        .Cell()
                        .Padding(5)
                        .Text(Data.FinalTotal.ToMoney() ?? "")
                        .ParagraphSpacing(20)
                        .AlignRight();

                    // A trailing 25-point spacer closes the table below the final total.
                    tableDescriptor
                        .Cell()
                        .ColumnSpan(3)
                        .Height(25f)
                        .ExtendHorizontal();
                });
        }
    }
}
