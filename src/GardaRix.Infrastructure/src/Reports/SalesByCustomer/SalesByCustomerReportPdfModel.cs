/*
 * Lays out the body of the sales-by-customer PDF. Sales are grouped by customer name and tax
 * number, and each group gets a heading, a rule, a five-column table of its documents, a block of
 * four summed totals and a closing rule. After all groups, DesignFinalTable appends the
 * report-wide totals read directly from the data object. Title and Subtitle override members of
 * the ReportPdfModel base class, which exposes the report as Data. Both totals tables use column
 * widths that add up to the 18 cm of the items table, so every amount lines up under the items
 * table's last column.
 */
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using GardaRix.Application.Features.Reports.SalesByCustomer;
using GardaRix.Infrastructure.Features.Reports.Common;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCustomer;

public class SalesByCustomerReportPdfModel : ReportPdfModel<SalesByCustomerReportData>
{
    public SalesByCustomerReportPdfModel(
        SalesByCustomerReportData data)
        : base(data)
    {
    }

    protected override string Title => "Relatório de Vendas por Cliente";

    /// <summary>
    /// Both dates are inserted with their default string conversion; the spaces inside the quotes
    /// appear literally in the printed filter text.
    /// </summary>
    protected override string Subtitle => $"Filtro: [ " +
        $"Data inicial '{Data.StartDate}   ' " +
        $", Data Final: '   {Data.EndDate}' ]";

    /// <summary>
    /// Builds one centered column holding every customer block in turn and then the grand-total
    /// table; because all of them are items of the same column, page breaks can fall between any
    /// two blocks.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page
        .Content()
        .AlignCenter()
        .Column(
            columnDescriptor =>
            {
                // One block per customer name and tax number.
                foreach (var group in Data.Sales.GroupBy(x => new { x.Customer, x.CustomerFiscalNumber }))
                {
                    // A group produced by GroupBy always has at least one element, so First cannot
                    // fail, and every sale in the group shares its name and tax number. Groups
                    // come in the order their key first appears in Sales, and sales with a null
                    // name or number are grouped together like any other value.
                    var customer = group.First();

                    // The heading shows the tax number in parentheses followed by the name, at 16
                    // pt.
                    columnDescriptor
                    .Item()
                    .Text($"({customer.CustomerFiscalNumber}) {customer.Customer}")
                    .FontSize(16);

                    // A 0.5 pt black rule with 7 pt of padding above and below separates the
                    // heading from the items table.
                    columnDescriptor
                    .Item()
                    .PaddingVertical(7)
                    .LineHorizontal(0.5f)
                    .LineColor(Colors.Black);

                    columnDescriptor
                    .Item()
                    .Table(
                    itemsTable =>
                    {
                        itemsTable
                        .ColumnsDefinition(
                        col =>
                        {
                            // Widths total 3+3+6+3+3 = 18 cm; the totals tables below use 12+3+3 =
                            // 18 cm, so their last 3 cm column sits exactly under this table's
                            // amount column.
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(6, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                        });

                        // QuestPDF repeats table header rows at the top of each page the table
                        // continues onto; the five header cells fill the columns left to right, so
                        // their order must match the row cells added below.
                        itemsTable
                        .Header(
                        header =>
                        {
                            header
                            .Cell()
                            .Height(15)
                            .Background(Colors.Grey.Lighten3)
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .AlignMiddle()
                            .PaddingLeft(5)
                            .Text("Número do Doc.")
                            .Bold();

                            header
                            .Cell()
                            .Height(15)
                            .Background(Colors.Grey.Lighten3)
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .AlignCenter()
                            .AlignMiddle()
                            .Text("Data")
                            .Bold();

                            header
                            .Cell()
                            .Height(15)
                            .Background(Colors.Grey.Lighten3)
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .AlignMiddle()
                            .Text("Nome")
                            .Bold();

                            header
                            .Cell()
                            .Height(15)
                            .Background(Colors.Grey.Lighten3)
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .AlignMiddle()
                            .Text("NIF")
                            .Bold();

                            // The amount header is right-aligned with 5 pt right padding, the same
                            // as the amount cells, so the label and values share a right edge.
                            header
                            .Cell()
                            .Height(15)
                            .Background(Colors.Grey.Lighten3)
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .AlignMiddle()
                            .PaddingRight(5)
                            .Text("Total Ilíquido")
                            .Bold()
                            .AlignRight();
                        });

                        // Starting at 2 makes the first row white: 2 % 2 = 0 gives White, 3 gives
                        // Grey.Lighten4, 4 gives White again, so the rows alternate.
                        var bgIndex = 2;

                        foreach (var item in group)
                        {
                            var bg = bgIndex % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                            // Cells are placed in row-major order, so each pass of the loop must
                            // add exactly five cells or every later row shifts by a column.
                            // ShowEntire moves a cell whole onto the next page rather than
                            // splitting it.
                            itemsTable
                            .Cell()
                            .Background(bg)
                            .ShowEntire()
                            .AlignMiddle()
                            .PaddingVertical(2)
                            .PaddingLeft(5)
                            .Text(item.DocumentNumber ?? "");

                            // The date is shifted to the time zone of the machine generating the
                            // PDF and then printed in its default string form.
                            itemsTable
                            .Cell()
                            .Background(bg)
                            .ShowEntire()
                            .AlignMiddle()
                            .PaddingVertical(2)
                            .PaddingLeft(5)
                            .Text($"{item.Date.ToLocalTime()}");

                            itemsTable
                            .Cell()
                            .Background(bg)
                            .ShowEntire()
                            .AlignMiddle()
                            .PaddingVertical(2)
                            .Text(item.Customer ?? "");

                            itemsTable
                            .Cell()
                            .Background(bg)
                            .ShowEntire()
                            .AlignMiddle()
                            .PaddingVertical(2)
                            .Text(item.CustomerFiscalNumber ?? "");

                            // The per-document amount is FinalTotal, the same field that is summed
                            // for the group's last total line below.
                            itemsTable
                            .Cell()
                            .Background(bg)
                            .ShowEntire()
                            .AlignMiddle()
                            .PaddingVertical(2)
                            .PaddingRight(5)
                            .Text(item.FinalTotal.ToMoney() ?? "")
                            .AlignRight();

                            bgIndex++;
                        }
                    });

                    // ShowEntire keeps the whole totals block on one page, moving it to the next
                    // page when it does not fit in the remaining space.
                    columnDescriptor
                    .Item()
                    .ShowEntire()
                    .Table(
                    (groupTotalTable) =>
                    {
                        groupTotalTable
                        .ColumnsDefinition(
                        col =>
                        {
                            col.ConstantColumn(12, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                        });

                        // An empty cell spanning all three columns, 15 pt high, acts as a spacer
                        // row above the totals.
                        groupTotalTable
                        .Cell()
                        .ColumnSpan(3)
                        .Height(15)
                        .ExtendHorizontal();

                        // Each total is a pair: a bold label spanning the first two columns (12 +
                        // 3 = 15 cm) and its value in the third, which puts the value under the
                        // items table's amount column.
                        groupTotalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"Total Líquido")
                        .ParagraphSpacing(20)
                        .Bold()
                        .AlignRight();

                        // Each total is summed over this group's sales only; for example, two
                        // sales with NetTotal 100 and 50 show 150, formatted by ToMoney.
                        groupTotalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"{group.Sum(x => x.NetTotal).ToMoney()}")
                        .ParagraphSpacing(20)
                        .AlignRight();

                        groupTotalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"Desconto Cliente")
                        .ParagraphSpacing(20)
                        .Bold()
                        .AlignRight();

                        groupTotalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"{group.Sum(x => x.Discount).ToMoney()}")
                        .ParagraphSpacing(20)
                        .AlignRight();

                        groupTotalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"Total Imposto")
                        .ParagraphSpacing(20)
                        .Bold()
                        .AlignRight();

                        groupTotalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"{group.Sum(x => x.TaxTotal).ToMoney()}")
                        .ParagraphSpacing(20)
                        .AlignRight();

                        groupTotalTable
                        .Cell()
                        .ColumnSpan(2)
                        .ExtendHorizontal()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"Total Ilíquido")
                        .ParagraphSpacing(20)
                        .Bold()
                        .AlignRight();

                        groupTotalTable
                        .Cell()
                        .PaddingLeft(0)
                        .PaddingBottom(3)
                        .PaddingRight(5)
                        .Text($"{group.Sum(x => x.FinalTotal).ToMoney()}")
                        .ParagraphSpacing(20)
                        .AlignRight();

                        // A 25 pt spacer row closes the totals block before the separating rule.
                        groupTotalTable
                        .Cell()
                        .ColumnSpan(3)
                        .Height(25)
                        .ExtendHorizontal();
                    });

                    // This rule ends each customer block, so a rule also separates the last
                    // customer from the grand totals.
                    columnDescriptor
                    .Item()
                    .PaddingVertical(7)
                    .LineHorizontal(0.5f)
                    .LineColor(Colors.Black);
                }

                // Called once, after the loop, so the report-wide totals follow the last customer
                // block in the same column.
                DesignFinalTable(columnDescriptor);
            });
    }

    /// <summary>
    /// Adds the report-wide totals with the same 12+3+3 cm layout and spacer rows as the
    /// per-customer blocks. Its four amounts are read from report-level fields of Data rather than
    /// summed from Sales here. ShowEntire keeps the table together on one page.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        columnDescriptor
        .Item()
        .ShowEntire()
        .Table(
        (totalTable) =>
        {
            totalTable
            .ColumnsDefinition(
            col =>
            {
                col.ConstantColumn(12, Unit.Centimetre);
                col.ConstantColumn(3, Unit.Centimetre);
                col.ConstantColumn(3, Unit.Centimetre);
            });

            totalTable
            .Cell()
            .ColumnSpan(3)
            .Height(15)
            .ExtendHorizontal();

            totalTable
            .Cell()
            .ColumnSpan(2)
            .ExtendHorizontal()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .Text($"Total Líquido")
            .ParagraphSpacing(20)
            .Bold()
            .AlignRight();

            // NetTotal, DiscountTotal, TaxTotal and FinalTotal are printed as Data supplies them;
            // nothing here compares them with the per-group sums printed above.
            totalTable
            .Cell()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .PaddingRight(5)
            .Text($"{Data.NetTotal.ToMoney()}")
            .ParagraphSpacing(20)
            .AlignRight();

            totalTable
            .Cell()
            .ColumnSpan(2)
            .ExtendHorizontal()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .Text($"Desconto Cliente")
            .ParagraphSpacing(20)
            .Bold()
            .AlignRight();

            totalTable
            .Cell()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .PaddingRight(5)
            .Text($"{Data.DiscountTotal.ToMoney()}")
            .ParagraphSpacing(20)
            .AlignRight();

            totalTable
            .Cell()
            .ColumnSpan(2)
            .ExtendHorizontal()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .Text($"Total Imposto")
            .ParagraphSpacing(20)
            .Bold()
            .AlignRight();

            totalTable
            .Cell()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .PaddingRight(5)
            .Text($"{Data.TaxTotal.ToMoney()}")
            .ParagraphSpacing(20)
            .AlignRight();

            totalTable
            .Cell()
            .ColumnSpan(2)
            .ExtendHorizontal()
            .PaddingLeft(0)
            .PaddingBottom(3)
            .Text($"Total Ilíquido")
            .ParagraphSpacing(20)
            .Bold()
            .AlignRight();

            totalTable
            .Cell()
            .PaddingRight(5)
            .PaddingBottom(3)
            .Text($"{Data.FinalTotal.ToMoney()}")
            .ParagraphSpacing(20)
            .AlignRight();

            // A trailing 25 pt spacer row follows the last total line.
            totalTable
            .Cell()
            .ColumnSpan(3)
            .Height(25)
            .ExtendHorizontal();
        });
    }
}
