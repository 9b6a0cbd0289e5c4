/*
 * Lays out the detailed sales-by-country PDF body with QuestPDF. DesignBody groups Data.Sales by
 * country. For each group it writes a heading, a rule, an eight-column table with one striped row
 * per sold item and a summary row of counts and subtotals, then a closing rule. After the last
 * group, DesignFinalTable adds the grand totals to the same column. Title and Subtitle override
 * members of ReportPdfModel.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByCountry;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCountry;

/// <summary>
/// PDF body for the detailed sales-by-country report: one block per country with its sold lines
/// and subtotals, followed by a grand-totals table for the whole data set.
/// </summary>
public class SalesByCountryDetailedReportPdfModel : ReportPdfModel<SalesByCountryReportData>
{
    /// <summary>
    /// Data is passed to the base class and read back through its Data property.
    /// </summary>
    public SalesByCountryDetailedReportPdfModel(SalesByCountryReportData data)
        : base(data) { }

    /// <summary>
    /// Everything goes into one column inside the page content, so country blocks and the totals
    /// table follow one another and continue onto further pages as needed.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
            .AlignCenter()
            .Column(columnDescriptor =>
            {
                // Groups by the country name alone, in first-occurrence order of Data.Sales; an
                // empty Sales list produces only the final totals table.
                var groupedSales = Data.Sales.GroupBy(x => x.Country);

                foreach (var salesByCountryGroup in groupedSales)
                {
                    // Every group has at least one element, so First() cannot throw here. The
                    // heading takes the country code from this first sale only.
                    var firstSale = salesByCountryGroup.First();

                    // The heading reads like (PT) Portugal, built from the first sale's
                    // CountryCode2 and Country.
                    columnDescriptor
                        .Item()
                        .Text($"({firstSale.CountryCode2}) {firstSale.Country}")
                        .FontSize(16);

                    // A half-point black rule with 7 points of space above and below separates the
                    // heading from the table.
                    columnDescriptor
                        .Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);

                    // Each country gets its own table, so its header and striping are independent
                    // of the other countries.
                    columnDescriptor
                        .Item()
                        .Table(itemsTable =>
                        {
                            // Eight fixed widths totalling 17.5 cm. Every row below (header, item
                            // and summary) must supply exactly eight cells, because QuestPDF fills
                            // cells left to right and wraps after the eighth; one missing or extra
                            // cell shifts every later cell by one column.
                            itemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                                col.ConstantColumn(3.5f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                                col.ConstantColumn(1f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                            });

                            // Header cells repeat at the top of each page when a country's table
                            // runs across pages. Their order is date, document number, code,
                            // designation, quantity, net, tax and final total.
                            itemsTable.Header(header =>
                            {
                                // Only the first and last header cells carry horizontal padding,
                                // matching the 5-point left and right padding of the first and
                                // last data cells.
                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .PaddingLeft(5)
                                    .Text("Data.")
                                    .Bold();

                                // The quantity header is centred, like the quantity values and
                                // their subtotal.
                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .AlignCenter()
                                    .Text("Num.Doc.")
                                    .Bold();

                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .Text("Código")
                                    .Bold();

                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .Text("Designação")
                                    .Bold();

                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .AlignCenter()
                                    .Text("Quantidade")
                                    .Bold();

                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .Text("Total Liq.")
                                    .Bold();

                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .Text("T.Imp.")
                                    .Bold();

                                // The final-total header is right-aligned so it sits over the
                                // right-aligned values.
                                header
                                    .Cell()
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .AlignMiddle()
                                    .PaddingRight(5)
                                    .Text("T.Ilíq.")
                                    .Bold()
                                    .AlignRight();
                            });

                            // Row counter used only for zebra striping; starting at 2 makes the
                            // first data row of each country white, then rows alternate with
                            // light grey. It resets per country, so striping restarts in every
                            // table.
                            var rowIndex = 2;
                            // Each sale document adds one row per item, so a document with three
                            // items shows its date and number on three rows.
                            foreach (var document in salesByCountryGroup)
                            {
                                // A document whose Items is null adds no rows and counts as zero
                                // in the summary below.
                                if (document.Items != null)
                                    foreach (var item in document.Items)
                                    {
                                        var backgroundColor =
                                            (rowIndex % 2 == 0)
                                                ? Colors.White
                                                : Colors.Grey.Lighten5;

                                        // ShowEntire keeps a cell from being split across a page
                                        // break. The date is shifted to the machine's local time
                                        // zone and formatted with the current culture's default
                                        // pattern.
                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingLeft(5)
                                            .PaddingVertical(2)
                                            .Text($"{document.Date.ToLocalTime()}");

                                        // Null text falls back to an empty string so the cell is
                                        // still emitted and the row keeps its eight cells.
                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .Text(document.DocumentNumber ?? "");

                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .Text(item.Code ?? "");

                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .Text(item.Article ?? "");

                                        // Numeric cells fall back to an empty string when ToMoney
                                        // yields null, so a cell is still emitted and the row
                                        // stays aligned.
                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .Text(item.Quantity.ToMoney() ?? "")
                                            .AlignCenter();

                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .Text(item.NetTotal.ToMoney() ?? "");

                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .Text(item.TaxTotal.ToMoney() ?? "");

                                        itemsTable
                                            .Cell()
                                            .Background(backgroundColor)
                                            .AlignMiddle()
                                            .ShowEntire()
                                            .PaddingVertical(2)
                                            .PaddingRight(5)
                                            .Text(item.FinalTotal.ToMoney() ?? "")
                                            .AlignRight();

                                        // The counter advances per item rather than per document,
                                        // so striping alternates by printed row.
                                        rowIndex++;
                                    }
                            }

                            // A blank cell spanning all eight columns forms a 7-point gap row
                            // between the item rows and the summary row.
                            itemsTable
                                .Cell()
                                .ColumnSpan(8)
                                .Height(7);

                            // The summary row has eight cells: label, record count, a blank, the
                            // Subtotal label, then the quantity, net, tax and final totals under
                            // their own columns.
                            itemsTable.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                            // This counts items, not documents: two documents with 3 and 2 items
                            // give 5, and null Items count as 0.
                            itemsTable
                                .Cell()
                                .PaddingRight(15)
                                .Text(
                                    $"{salesByCountryGroup.Sum(x => x.Items?.Count ?? 0)}"
                                )
                                .Bold()
                                .AlignRight();
                            // A single space keeps this cell present so that Subtotal lands in the
                            // designation column.
                            itemsTable.Cell().Text(" ");
                            itemsTable
                                .Cell()
                                .PaddingRight(15)
                                .Text("Subtotal")
                                .Bold()
                                .AlignRight();
                            // Each subtotal sums the items within each document, then sums over
                            // the documents, with null Items contributing 0. For example,
                            // quantities 1 and 2 in one document and 4 in another give 7.
                            itemsTable
                                .Cell()
                                .Text(
                                    $"{salesByCountryGroup.Sum(x => x.Items?.Sum(i => i.Quantity) ?? 0).ToMoney() ?? ""}"
                                )
                                .Bold()
                                .AlignCenter();
                            itemsTable
                                .Cell()
                                .Text(
                                    $"{salesByCountryGroup.Sum(x => x.Items?.Sum(i => i.NetTotal) ?? 0).ToMoney() ?? ""}"
                                )
                                .Bold();
                            itemsTable
                                .Cell()
                                .Text(
                                    $"{salesByCountryGroup.Sum(x => x.Items?.Sum(i => i.TaxTotal) ?? 0).ToMoney() ?? ""}"
                                )
                                .Bold();
                            // The final-total column uses the same 5-point right padding as the
                            // item rows, so the right-aligned figures line up.
                            itemsTable
                                .Cell()
                                .PaddingRight(5)
                                .Text(
                                    $"{salesByCountryGroup.Sum(x => x.Items?.Sum(i => i.FinalTotal) ?? 0).ToMoney() ?? ""}"
                                )
                                .Bold()
                                .AlignRight();
                        });

                    // Closing rule after each country's table, matching the one under the
                    // country heading.
                    columnDescriptor
                        .Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);
                }

                // Grand totals come after all country blocks, inside the same column so they
                // follow the last country on the page flow.
                DesignFinalTable(columnDescriptor);
            });
    }

    /// <summary>
    /// Draws the grand-totals table. ShowEntire keeps the whole table on one page, moving it to the
    /// next page when it does not fit after the last country block.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        columnDescriptor
            .Item()
            .ShowEntire()
            .Table(tableDescriptor =>
            {
                // Eight fixed widths totalling 18 cm.
                tableDescriptor.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(3, Unit.Centimetre);

                    col.ConstantColumn(2, Unit.Centimetre);

                    col.ConstantColumn(2, Unit.Centimetre);

                    col.ConstantColumn(3, Unit.Centimetre);

                    col.ConstantColumn(2, Unit.Centimetre);

                    col.ConstantColumn(2, Unit.Centimetre);

                    col.ConstantColumn(2, Unit.Centimetre);

                    col.ConstantColumn(2, Unit.Centimetre);
                });

                // Leading empty cell spanning three columns pushes "Totais" into the fourth
                // column, leaving the quantity total in the fifth, as in the per-country summary.
                tableDescriptor.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                // The three-column leading cell, this label and the four value cells make one full
                // eight-cell row.
                tableDescriptor
                    .Cell()
                    .AlignTop()
                    .PaddingRight(15)
                    .Text("Totais")
                    .Bold()
                    .AlignRight();

                string extraRow = "";

                // The quantity total is summed here across every sale's items, skipping null
                // Items. The net, tax and final totals come from Data's own properties rather than
                // from the items.
                tableDescriptor
                    .Cell()
                    .AlignTop()
                    .Text(
                        $"{Data.Sales.Sum(x => x.Items?.Sum(i => i.Quantity) ?? 0).ToMoney()} {extraRow}"
                    )
                    .Bold()
                    .AlignCenter();
                tableDescriptor
                    .Cell()
                    .AlignTop()
                    .Text($"{Data.NetTotal.ToMoney() ?? ""}")
                    .Bold();
                tableDescriptor
                    .Cell()
                    .AlignTop()
                    .Text($"{Data.TaxTotal.ToMoney() ?? ""}")
                    .Bold();
                tableDescriptor
                    .Cell()
                    .AlignTop()
                    .PaddingRight(5)
                    .Text($"{Data.FinalTotal.ToMoney() ?? ""}")
                    .Bold()
                    .AlignRight();
                // A three-column blank cell 25 points high starts a further row, leaving space
                // under the totals.
                tableDescriptor
                    .Cell()
                    .ColumnSpan(3)
                    .Height(25)
                    .ExtendHorizontal();
            });
    }

    protected override string Title => "Relatório de Vendas por País (Detalhado)";

    /// <summary>
    /// StartDate and EndDate are interpolated with default formatting inside the quoted filter
    /// text.
    /// </summary>
    protected override string Subtitle =>
        $"Filtro: [ Data inicial '{Data.StartDate}   ' , Data Final: '   {Data.EndDate}' ]";
}
