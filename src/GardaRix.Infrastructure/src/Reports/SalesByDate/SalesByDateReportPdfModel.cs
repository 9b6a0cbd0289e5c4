/*
 * Renders a sales-by-day PDF report from SalesByDateReportData using QuestPDF. DesignBody groups
 * the sales by the calendar date of each sale's Date. For each day it writes a heading with the
 * day's sale count, a five-column table with one row per sale, and a block of that day's summed
 * totals. After all days it calls DesignFinalTable, which prints report-wide totals read straight
 * from the data object rather than summed from the rows. Title and Subtitle supply the header
 * texts to the ReportPdfModel base, which holds the data exposed as Data.
 */
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByDate;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDate;

public class SalesByDateReportPdfModel
    : ReportPdfModel<SalesByDateReportData>
{
    /// <summary>
    /// The data goes unchanged to the base constructor and is read back through the Data property
    /// by every drawing method.
    /// </summary>
    public SalesByDateReportPdfModel(SalesByDateReportData data)
        : base(data) { }

    /// <summary>
    /// Everything is laid out inside one centred column, so items stack top to bottom in the order
    /// they are added: per-day blocks first, then the grand totals.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
            .AlignCenter()
            .Column(columnDescriptor =>
            {
                // group per date
                var data = Data.Sales;

                // DateOnly.FromDateTime drops the time of day, so sales at 09:00 and 18:30 on the
                // same day land in one group. GroupBy keeps groups in the order each date first
                // appears in Data.Sales and does not sort them, so days print in that order. The
                // grouping uses Date, while the table's date column shows MovementStartTime.
                var salesByDate = data.GroupBy(x => DateOnly.FromDateTime(x.Date));

                // Each group adds five column items: heading, rule, items table, totals table and
                // closing rule. If Data.Sales is empty no group is drawn and only the final totals
                // table appears.
                foreach (var salesByDateGroup in salesByDate)
                {
                    // The heading shows the group size and then the date. For example, three sales
                    // on one day print "(3)" followed by that DateOnly in the current culture's
                    // default format.
                    columnDescriptor
                        .Item()
                        .Text(
                            $"({salesByDateGroup.Count()})"
                                + $" {salesByDateGroup.Key}"
                        )
                        .FontSize(16);

                    // A thin black rule separates the day heading from its table.
                    columnDescriptor
                        .Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);

                    columnDescriptor
                        .Item()
                        // itens table
                        .Table(itemsTable =>
                        {
                            // Five fixed widths total 18 cm. The totals tables below use 12+3+3
                            // cm, so their value column sits exactly under the last column here,
                            // from 15 to 18 cm.
                            itemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(6, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                            });

                            // Header
                            itemsTable.Header(header =>
                            {
                                // Header cells fill the columns left to right, so their order must
                                // match the five row cells added in the loop below.
                                header.Cell()
                                    .Height(15, Unit.Point)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(5)
                                    .Text("Número do Doc.")
                                    .Bold();

                                header.Cell()
                                    .Height(15, Unit.Point)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignCenter()
                                    .PaddingLeft(3)
                                    .AlignMiddle()
                                    .Text("Data")
                                    .Bold();

                                header.Cell()
                                    .Height(15, Unit.Point)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("Nome")
                                    .Bold();

                                header.Cell()
                                    .Height(15, Unit.Point)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("NIF")
                                    .Bold();

                                // Only this header is right aligned, matching the right-aligned
                                // money values beneath it.
                                header.Cell()
                                    .Height(15, Unit.Point)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingRight(5)
                                    .Text("Total Ilíquido")
                                    .AlignRight()
                                    .Bold();
                            });

                            // Starting at 2 makes the first row of every day even and therefore
                            // white, the second Grey.Lighten4, and so on. It restarts for each day
                            // because it is declared inside the group loop.
                            uint rowNumber = 2;
                            foreach (Sale sale in salesByDateGroup)
                            {
                                // The local function reads rowNumber when each cell is styled. All
                                // five cells of a sale are built before the increment at the end
                                // of the loop body, so they share one background.
                                IContainer RowStyle(IContainer container) =>
                                    container.Background(
                                        rowNumber % 2 == 0
                                            ? Colors.White
                                            : Colors.Grey.Lighten4
                                    );

                                // ShowEntire keeps a cell from being split across a page break.
                                itemsTable
                                    .Cell()
                                    .Element(RowStyle)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(5)
                                    .Text($"{sale.DocumentNumber}");

                                // MovementStartTime is converted with ToLocalTime, so the printed
                                // time depends on the server's time zone and uses the current
                                // culture's default DateTime format.
                                itemsTable
                                    .Cell()
                                    .Element(RowStyle)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text($"{sale.MovementStartTime.ToLocalTime()}");

                                itemsTable
                                    .Cell()
                                    .Element(RowStyle)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text($"{sale.Customer}");

                                // Interpolating a null fiscal number prints an empty cell rather
                                // than failing.
                                itemsTable
                                    .Cell()
                                    .Element(RowStyle)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text($"{sale.CustomerFiscalNumber}");

                                // Only FinalTotal is shown per row; net, discount and tax amounts
                                // appear only in the totals blocks.
                                itemsTable
                                    .Cell()
                                    .Element(RowStyle)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingRight(5)
                                    .Text($"{sale.FinalTotal.ToMoney()}")
                                    .AlignRight();

                                rowNumber++;
                            }
                        });

                    // ShowEntire on the whole totals table keeps the day's four total rows
                    // together on one page.
                    columnDescriptor
                        .Item()
                        .ShowEntire()
                        // totals group table
                        .Table(groupTotalTable =>
                        {
                            // The 12+3 cm label area plus the 3 cm value column adds up to the 18
                            // cm width of the items table.
                            groupTotalTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(12, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                            });

                            // This empty full-width cell is a 15 pt spacer between the items table
                            // and the totals.
                            groupTotalTable.Cell().ColumnSpan(3).Height(15, Unit.Point).ExtendHorizontal();

                            // Each label spans two columns and its value takes the third, so every
                            // label and value pair fills exactly one table row. Adding or removing
                            // a cell would shift all later pairs.
                            groupTotalTable
                                .Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal() // fix for table column not extending
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text("Total Líquido")
                                .ParagraphSpacing(20)
                                .Bold()
                                .AlignRight();

                            // The day's NetTotal values are summed before formatting. For example,
                            // sales of 10.00 and 15.50 give 25.50, which is passed to ToMoney.
                            groupTotalTable
                                .Cell()
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text($"{salesByDateGroup.Sum(x => x.NetTotal).ToMoney()}")
                                .ParagraphSpacing(20)
                                .AlignRight();

                            groupTotalTable
                                .Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal() // fix for table column not extending
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text("Desconto Cliente")
                                .ParagraphSpacing(20)
                                .Bold()
                                .AlignRight();

                            groupTotalTable
                                .Cell()
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text($"{salesByDateGroup.Sum(x => x.DiscountTotal).ToMoney()}")
                                .ParagraphSpacing(20)
                                .AlignRight();

                            groupTotalTable
                                .Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal() // fix for table column not extending
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text("Total Imposto")
                                .ParagraphSpacing(20)
                                .Bold()
                                .AlignRight();

                            groupTotalTable
                                .Cell()
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text($"{salesByDateGroup.Sum(x => x.TaxTotal).ToMoney()}")
                                .ParagraphSpacing(20)
                                .AlignRight();

                            groupTotalTable
                                .Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal() // fix for table column not extending
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text("Total Ilíquido")
                                .ParagraphSpacing(20)
                                .Bold()
                                .AlignRight();

                            // This is the sum of the same FinalTotal values shown in the rows
                            // above, so it matches the column total of the items table.
                            groupTotalTable
                                .Cell()
                                .PaddingLeft(0)
                                .PaddingRight(5)
                                .PaddingBottom(3)
                                .Text($"{salesByDateGroup.Sum(x => x.FinalTotal).ToMoney()}")
                                .ParagraphSpacing(20)
                                .AlignRight();

                            // A 25 pt spacer follows the last total, before the closing rule.
                            groupTotalTable.Cell().ColumnSpan(3).Height(25, Unit.Point).ExtendHorizontal();
                        });

                    // The closing rule separates this day's block from the next day, or from the
                    // final totals.
                    columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                }

                // Called after the loop so the grand totals appear once, at the end of the column.
                DesignFinalTable(columnDescriptor);
            });
    }

    /// <summary>
    /// Builds the grand totals with the same 12+3+3 cm layout and label-value row order as the
    /// per-day totals. It reads NetTotal, DiscountTotal, TaxTotal and FinalTotal from Data itself
    /// instead of summing Data.Sales, so the figures are whatever the data object carries. Unlike
    /// the per-day values, these cells have no right padding.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        // ShowEntire moves the whole grand-totals block to the next page rather than splitting it.
        columnDescriptor
            .Item()
            .ShowEntire()
            // totals group table
            .Table(totalTable =>
            {
                totalTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(12, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                });

                // This spacer mirrors the one above the per-day totals.
                totalTable.Cell().ColumnSpan(3).Height(15, Unit.Point).ExtendHorizontal();

                totalTable
                    .Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal() // fix for table column not extending
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Total Líquido")
                    .ParagraphSpacing(20)
                    .Bold()
                    .AlignRight();

                totalTable
                    .Cell()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text($"{Data.NetTotal.ToMoney()}")
                    .ParagraphSpacing(20)
                    .AlignRight();

                totalTable
                    .Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal() // fix for table column not extending
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Desconto Cliente")
                    .ParagraphSpacing(20)
                    .Bold()
                    .AlignRight();

                totalTable
                    .Cell()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text($"{Data.DiscountTotal.ToMoney()}")
                    .ParagraphSpacing(20)
                    .AlignRight();

                totalTable
                    .Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal() // fix for table column not extending
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Total Imposto")
                    .ParagraphSpacing(20)
                    .Bold()
                    .AlignRight();

                totalTable
                    .Cell()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text($"{Data.TaxTotal.ToMoney()}")
                    .ParagraphSpacing(20)
                    .AlignRight();

                totalTable
                    .Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal() // fix for table column not extending
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Total Ilíquido")
                    .ParagraphSpacing(20)
                    .Bold()
                    .AlignRight();

                totalTable
                    .Cell()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text($"{Data.FinalTotal.ToMoney()}")
                    .ParagraphSpacing(20)
                    .AlignRight();

                // The trailing 25 pt spacer ends the report body after the last total.
                totalTable.Cell().ColumnSpan(3).Height(25, Unit.Point).ExtendHorizontal();
            });
    }

    /// <summary>
    /// Overrides the base title with the fixed report name.
    /// </summary>
    protected override string Title => "Vendas por Dia";

    /// <summary>
    /// This verbatim interpolated string formats StartDate and EndDate with their default ToString
    /// for the current culture, and keeps the literal spaces inside the quotes.
    /// </summary>
    protected override string Subtitle =>
        $@"Filtro: [ Data inicial '{Data.StartDate}   ' , Data Final: '   {Data.EndDate}' ]";
}
