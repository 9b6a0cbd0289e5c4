/*
 * Renders the page body of a sales-by-country PDF report with QuestPDF. DesignBody groups the rows
 * of Data.Sales by country. For each group it writes a heading, a separator line, a five-column
 * table with one row per sale, a block of four summed totals and a closing line. Once all groups
 * are written, DesignFinalTable appends a grand-total block in the same column. That block takes
 * its values from totals already held on the report data, not from the rows. Title and Subtitle
 * override members of the base ReportPdfModel, which receives the same data object.
 */
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCountry;

/// <summary>
/// The primary constructor hands the report data to the base class. Every member below reads it
/// back through the inherited Data property.
/// </summary>
public class SalesByCountryReportPdfModel(SalesByCountryReportData data) : ReportPdfModel<SalesByCountryReportData>(data)
{
    protected override string Title => $"Relatório de Vendas por País";
    /// <summary>
    /// StartDate and EndDate are interpolated with their default formatting. The spaces inside the
    /// quotes are printed literally.
    /// </summary>
    protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}  ' , Data Final: '  {Data.EndDate}' ]";

    /// <summary>
    /// All body content goes into one centred column. Groups and the grand-total table therefore
    /// stack vertically and flow across pages in order.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
            .AlignCenter()
            .Column(xcolumn =>
            {
                // GroupBy yields groups in the order each country first appears in Data.Sales, and
                // rows inside a group keep their source order. The key is the Country value alone.
                // If Sales is empty the loop writes nothing and only the grand-total block is
                // rendered.
                var salesByCountryGroups = Data.Sales
                    .GroupBy(x => x.Country);

                foreach (var salesByCountryGroup in salesByCountryGroups)
                {
                    // GroupBy never yields an empty group, so First() cannot throw here. The
                    // heading takes its code from the group's first row.
                    var groupName = salesByCountryGroup.First();

                    // For example, a first row with code "PT" and country "Portugal" gives the
                    // heading "(PT) Portugal".
                    xcolumn.Item()
                        .Text($"({groupName.CountryCode2})" + $" {groupName.Country}")
                        .FontSize(16f);

                    xcolumn.Item()
                        .PaddingVertical(7f)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);

                    xcolumn.Item()
                        .Table(itemsTable =>
                        {
                            // The widths add up to 3+3+6+3+3 = 18 cm. This matches the 12+3+3 cm
                            // totals tables below, so the amounts there line up under the last
                            // column of this table.
                            itemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(3f, Unit.Centimetre);
                                col.ConstantColumn(3f, Unit.Centimetre);
                                col.ConstantColumn(6f, Unit.Centimetre);
                                col.ConstantColumn(3f, Unit.Centimetre);
                                col.ConstantColumn(3f, Unit.Centimetre);
                            });

                            // QuestPDF repeats a table header on each page the table spans. The
                            // five header cells must stay in the same order as the five column
                            // definitions and the five data cells per row.
                            itemsTable.Header(header =>
                            {
                                header.Cell().Height(15f)
                                    .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(5f)
                                    .Text("Número do Doc.")
                                    .Bold();
                                header.Cell().Height(15f)
                                    .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignCenter()
                                    .PaddingLeft(3f)
                                    .AlignMiddle().Text("Data")
                                    .Bold();
                                header.Cell().Height(15f)
                                    .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(3f)
                                    .Text("Nome")
                                    .Bold();
                                header.Cell().Height(15f)
                                    .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingLeft(3f)
                                    .Text("NIF")
                                    .Bold();
                                header.Cell().Height(15f)
                                    .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .PaddingRight(5f)
                                    .Text("Total Ilíquido")
                                    .AlignRight()
                                    .Bold();
                            });

                            // Starting at 2 makes the first row of every group even, so it is
                            // white. The second row gets Grey.Lighten4, the third is white again,
                            // and so on. The counter restarts for each group because it is
                            // declared inside the loop.
                            int rowNumber = 2;
                            foreach (var sale in salesByCountryGroup)
                            {
                                var backgroundColor = rowNumber % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                                // Cells fill the table left to right, five per sale, so adding or
                                // removing a cell shifts every later value into the wrong column.
                                // ShowEntire keeps each cell from being split across a page break.
                                itemsTable.Cell()
                                    .Background(backgroundColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2f)
                                    .PaddingLeft(5f)
                                    .Text(sale.DocumentNumber ?? "");

                                // ToLocalTime converts using the time zone of the machine
                                // generating the PDF. The result is then formatted with the
                                // current culture's default date-time pattern.
                                itemsTable.Cell()
                                    .Background(backgroundColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2f)
                                    .PaddingLeft(3f)
                                    .Text($"{sale.Date.ToLocalTime()}");

                                itemsTable.Cell()
                                    .Background(backgroundColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2f)
                                    .PaddingLeft(3f)
                                    .Text(sale.Customer ?? "");

                                itemsTable.Cell()
                                    .Background(backgroundColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2f)
                                    .PaddingLeft(3f)
                                    .Text(sale.CustomerFiscalNumber ?? "");

                                // The per-row amount shown is FinalTotal. The ?? "" falls back to
                                // an empty cell if ToMoney returns null.
                                itemsTable.Cell()
                                    .Background(backgroundColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2f)
                                    .PaddingRight(5f)
                                    .Text(sale.FinalTotal.ToMoney() ?? "")
                                    .AlignRight();

                                rowNumber++;
                            }
                        });

                    // ShowEntire keeps the whole totals block of a group on one page. The 12 cm
                    // first column equals the 3+3+6 cm of the item table's first three columns.
                    xcolumn.Item()
                        .ShowEntire()
                        .Table(groupTotalTable =>
                        {
                            groupTotalTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(12f, Unit.Centimetre);
                                col.ConstantColumn(3f, Unit.Centimetre);
                                col.ConstantColumn(3f, Unit.Centimetre);
                            });

                            // An empty 15-point row spanning all three columns puts space between
                            // the last sale row and the first total.
                            groupTotalTable.Cell()
                                .ColumnSpan(3)
                                .Height(15f)
                                .ExtendHorizontal();

                            // Each label spans the first two columns (15 cm) and is right-aligned.
                            // It therefore ends just left of its value, which sits in the third
                            // column under Total Ilíquido.
                            groupTotalTable.Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal()
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .PaddingRight(5f)
                                .Text("Total Líquido")
                                .Bold()
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            // Sums are taken over this group's rows only. For example, two rows
                            // with NetTotal 100 and 50 give 150. The group is enumerated again for
                            // each of the four sums.
                            groupTotalTable.Cell()
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .PaddingRight(5f)
                                .Text(salesByCountryGroup.Sum(x => x.NetTotal).ToMoney() ?? "")
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            groupTotalTable.Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal()
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .PaddingRight(5f)
                                .Text("Desconto Cliente")
                                .Bold()
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            // Discount is summed per group the same way. It is shown under the
                            // label Desconto Cliente.
                            groupTotalTable.Cell()
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .PaddingRight(5f)
                                .Text(salesByCountryGroup.Sum(x => x.Discount).ToMoney() ?? "")
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            groupTotalTable.Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal()
                                .PaddingRight(5f)
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .Text("Total Imposto")
                                .Bold()
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            groupTotalTable.Cell()
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .PaddingRight(5f)
                                .Text(salesByCountryGroup.Sum(x => x.TaxTotal).ToMoney() ?? "")
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            groupTotalTable.Cell()
                                .ColumnSpan(2)
                                .ExtendHorizontal()
                                .PaddingRight(5f)
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .Text("Total Ilíquido")
                                .Bold()
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            // This sum covers the same FinalTotal values printed in the last
                            // column of the group's rows, so it equals the total of that column.
                            groupTotalTable.Cell()
                                .PaddingBottom(3f)
                                .PaddingLeft(0f)
                                .PaddingRight(5f)
                                .Text(salesByCountryGroup.Sum(x => x.FinalTotal).ToMoney() ?? "")
                                .ParagraphSpacing(20f)
                                .AlignRight();

                            // An empty 25-point spanning row adds space before the group's closing
                            // separator line.
                            groupTotalTable.Cell()
                                .ColumnSpan(3)
                                .Height(25f)
                                .ExtendHorizontal();
                        });

                    // Each group ends with the same thin black rule used under its heading,
                    // separating it from the next group or from the grand totals.
                    xcolumn.Item()
                        .PaddingVertical(7f)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);
                }

                // This runs after the loop, inside the same column, so the grand totals appear
                // once, after the last group.
                DesignFinalTable(xcolumn);
            });
    }

    /// <summary>
    /// Repeats the layout of the per-group totals block, with the same column widths and spacer
    /// rows. The four values, however, come from Data.NetTotal, Data.DiscountTotal, Data.TaxTotal
    /// and Data.FinalTotal instead of being summed from Data.Sales. They agree with the group sums
    /// only as far as whatever filled the report data computed them that way.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor xcolumn)
    {
        xcolumn.Item()
            .ShowEntire()
            .Table(totalTable =>
            {
                // The column widths must stay equal to those of the group totals tables, or the
                // grand-total amounts will no longer line up under the group amounts.
                totalTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(12f, Unit.Centimetre);
                    col.ConstantColumn(3f, Unit.Centimetre);
                    col.ConstantColumn(3f, Unit.Centimetre);
                });

                totalTable.Cell()
                    .ColumnSpan(3)
                    .Height(15f)
                    .ExtendHorizontal();

                // Unlike the group block, these label cells set no right padding.
                totalTable.Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .Text("Total Líquido")
                    .Bold()
                    .ParagraphSpacing(20f)
                    .AlignRight();

                // The net grand total is read straight from the report data.
                totalTable.Cell()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .PaddingRight(5f)
                    .Text(Data.NetTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20f)
                    .AlignRight();

                totalTable.Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .Text("Desconto Cliente")
                    .Bold()
                    .ParagraphSpacing(20f)
                    .AlignRight();

                // The discount grand total comes from DiscountTotal, the field on the report data
                // that parallels the per-row Discount values.
                totalTable.Cell()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .PaddingRight(5f)
                    .Text(Data.DiscountTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20f)
                    .AlignRight();

                totalTable.Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .Text("Total Imposto")
                    .Bold()
                    .ParagraphSpacing(20f)
                    .AlignRight();

                totalTable.Cell()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .PaddingRight(5f)
                    .Text(Data.TaxTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20f)
                    .AlignRight();

                totalTable.Cell()
                    .ColumnSpan(2)
                    .ExtendHorizontal()
                    .PaddingBottom(3f)
                    .PaddingLeft(0f)
                    .Text("Total Ilíquido")
                    .Bold()
                    .ParagraphSpacing(20f)
                    .AlignRight();

                // If ToMoney returns null, this cell is left empty rather than failing.
                totalTable.Cell()
                    .PaddingBottom(3f)
                    .PaddingRight(5f)
                    .Text(Data.FinalTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20f)
                    .AlignRight();

                // A trailing empty 25-point row leaves space after the grand totals at the end of
                // the column.
                totalTable.Cell()
                    .ColumnSpan(3)
                    .Height(25f)
                    .ExtendHorizontal();
            });
    }
}
