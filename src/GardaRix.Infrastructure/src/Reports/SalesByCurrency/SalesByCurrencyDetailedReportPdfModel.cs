/*
 * Builds the body of a PDF sales report with QuestPDF, listing sale items separately for each
 * currency. It does this by overriding the title, subtitle and body hooks of ReportPdfModel and
 * reading everything from the shared Data. DesignBody walks Data.Sales grouped by currency. Each
 * group gets a heading, a rule, an eight-column table of item rows, and a row with the record
 * count and subtotals. Once every group is drawn, DesignFinalTable appends a separate grand-totals
 * table to the same column.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByCurrency;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCurrency;

/// <summary>
/// The report data is passed to the base constructor, and the overrides below read it back through
/// Data.
/// </summary>
public class SalesByCurrencyDetailedReportPdfModel : ReportPdfModel<SalesByCurrencyReportData>
{
    protected override string Title { get => "Relatório de Vendas por Moeda (Detalhado)"; }
    /// <summary>
    /// Both dates go through default string formatting, and the spaces inside the quotes appear in
    /// the printed subtitle as written.
    /// </summary>
    protected override string Subtitle { get => $"Filtro: [ Data inicial '{Data.StartDate}  ' , Data Final: '  {Data.EndDate}' ]"; }

    public SalesByCurrencyDetailedReportPdfModel(SalesByCurrencyReportData data) : base(data)
    {

    }

    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
        .AlignCenter()
        .Column(xcolumn =>
        {
            // Groups are keyed by Currency and come out in the order each currency is first seen
            // in Data.Sales. A currency with no sales gets no section.
            foreach (var salesByCurrencyGroup in Data.Sales.GroupBy(x => x.Currency))
            {

                // A group produced by GroupBy always holds at least one sale, so First cannot
                // throw. The heading shows that first sale's code and currency.
                var i = salesByCurrencyGroup.First();
                xcolumn
                .Item()
                .Text($"({i.CurrencyCode})" + $" {i.Currency}")
                .FontSize(16);

                xcolumn
                   .Item()
                   .PaddingVertical(7)
                   .LineHorizontal(0.5f)
                   .LineColor(Colors.Black);

                xcolumn
                .Item()
                .Table(itemsTable =>
                {
                    // Column widths add up to 17.5 cm. Cells fill the table left to right, so each
                    // row below must add exactly eight cells in this order, or later cells slide
                    // into the wrong columns.
                    itemsTable
                    .ColumnsDefinition(col =>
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
                    // The eight header labels line up with the eight width definitions above, in
                    // the same order.
                    itemsTable.Header(header =>
                    {
                        header
                        .Cell()
                        .Height(15)
                        .BorderBottom(0.6f)
                        .BorderColor(Colors.Grey.Darken3)
                        .Background(Colors.Grey.Lighten3)
                        .ShowEntire()
                        .AlignMiddle()
                        .PaddingLeft(5)
                        .Text("Data.")
                        .Bold();

                        header
                        .Cell()
                        .Height(15)
                        .BorderBottom(0.6f)
                        .BorderColor(Colors.Grey.Darken3)
                        .Background(Colors.Grey.Lighten3)
                        .ShowEntire()
                        .AlignMiddle()
                        .AlignCenter()
                        .Text("Num.Doc.")
                        .Bold();

                        header
                         .Cell()
                         .Height(15)
                         .BorderBottom(0.6f)
                         .BorderColor(Colors.Grey.Darken3)
                         .Background(Colors.Grey.Lighten3)
                         .ShowEntire()
                         .AlignMiddle()
                         .Text("Código")
                         .Bold();

                        header
                         .Cell()
                         .Height(15)
                         .BorderBottom(0.6f)
                         .BorderColor(Colors.Grey.Darken3)
                         .Background(Colors.Grey.Lighten3)
                         .ShowEntire()
                         .AlignMiddle()
                         .Text("Designação")
                         .Bold();

                        header
                         .Cell()
                         .Height(15)
                         .BorderBottom(0.6f)
                         .BorderColor(Colors.Grey.Darken3)
                         .Background(Colors.Grey.Lighten3)
                         .ShowEntire()
                         .AlignMiddle()
                         .AlignCenter()
                         .Text("Quantidade")
                         .Bold();

                        header
                         .Cell()
                         .Height(15)
                         .BorderBottom(0.6f)
                         .BorderColor(Colors.Grey.Darken3)
                         .Background(Colors.Grey.Lighten3)
                         .ShowEntire()
                         .AlignMiddle()
                         .Text("Total Liq.")
                         .Bold();

                        header
                         .Cell()
                         .Height(15)
                         .BorderBottom(0.6f)
                         .BorderColor(Colors.Grey.Darken3)
                         .Background(Colors.Grey.Lighten3)
                         .ShowEntire()
                         .AlignMiddle()
                         .Text("T.Imp.")
                         .Bold();

                        // This header is right-aligned with right padding to match the FinalTotal
                        // cells, which are laid out the same way.
                        header
                         .Cell()
                         .Height(15)
                         .BorderBottom(0.6f)
                         .BorderColor(Colors.Grey.Darken3)
                         .Background(Colors.Grey.Lighten3)
                         .ShowEntire()
                         .AlignMiddle()
                         .PaddingRight(5)
                         .Text("T.Ilíq.")
                         .AlignRight()
                         .Bold();
                    });
                    // Starts at 2 so the first item row is white, and rows then alternate. For
                    // example, rows 2, 3 and 4 get White, Lighten5 and White. The count restarts
                    // for each currency table.
                    int rowIndex = 2;

                    foreach (var sale in salesByCurrencyGroup)
                    {
                        // A sale whose Items is null adds no rows. The count and subtotal sums
                        // below also treat it as zero items.
                        if (sale.Items is not null)
                        {
                            // Each item produces one full row, so the sale's date and document
                            // number repeat on every item row of that sale.
                            foreach (var saleItem in sale.Items)
                            {
                                var background = rowIndex % 2 is 0 ? Colors.White : Colors.Grey.Lighten5;

                                // The date is converted to the local time zone of the machine that
                                // renders the PDF, then printed with default formatting.
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingLeft(5).PaddingVertical(2).Text($"{sale.Date.ToLocalTime()}");

                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.DocumentNumber ?? "");

                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(saleItem.Code ?? "");

                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(saleItem.Article ?? "");

                                // Quantity is formatted with the same ToMoney helper as the
                                // amounts. A null result becomes empty text.
                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(saleItem.Quantity.ToMoney() ?? "").AlignCenter();

                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .PaddingVertical(2)
                                    .AlignMiddle()
                                    .Text(saleItem.NetTotal.ToMoney() ?? "");

                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(saleItem.TaxTotal.ToMoney() ?? "");

                                itemsTable
                                    .Cell()
                                    .Background(background)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingRight(5)
                                    .Text(saleItem.FinalTotal.ToMoney() ?? "").AlignRight();

                                // Only rows that are actually drawn advance the index, so skipped
                                // sales do not break the alternating shading.
                                rowIndex++;
                            }
                        }
                    }

                    // A 7-point spacer spans all eight columns and fills one whole row before the
                    // summary row begins.
                    itemsTable.Cell().ColumnSpan(8).Height(7);
                    // The summary row is built from eight single cells. They are, in order: this
                    // label, the count, a blank, the Subtotal label, then the quantity, net, tax
                    // and final sums, each lining up under its own header.
                    itemsTable
                    .Cell()
                    .PaddingLeft(5)
                    .Text($"Número de Registos")
                    .Bold();
                    // Counts items, not sales. For example, sales with 2 items, 3 items and null
                    // Items give 5.
                    itemsTable
                    .Cell()
                    .PaddingRight(15)
                    .Text($"{salesByCurrencyGroup.Sum(x => x.Items?.Count ?? 0)}")
                    .Bold()
                    .AlignRight();

                    // This blank cell takes the third column so that Subtotal lands in the fourth.
                    itemsTable.
                    Cell().
                    Text(" ");
                    itemsTable
                    .Cell()
                    .PaddingRight(15)
                    .Text($"Subtotal")
                    .Bold()
                    .AlignRight();

                    // Each subtotal sums the item values of every sale in the group, with null
                    // Items counting as 0, and is recomputed from the items here.
                    itemsTable.
                    Cell()
                    .Text(salesByCurrencyGroup.Sum(x => x.Items?.Sum(i => i.Quantity) ?? 0)
                    .ToMoney() ?? "")
                    .Bold()
                    .AlignCenter();

                    itemsTable.
                    Cell()
                    .Text(salesByCurrencyGroup.Sum(x => x.Items?.Sum(i => i.NetTotal) ?? 0)
                    .ToMoney() ?? "")
                    .Bold();

                    itemsTable.
                    Cell()
                    .Text(salesByCurrencyGroup.Sum(x => x.Items?.Sum(i => i.TaxTotal) ?? 0)
                    .ToMoney() ?? "")
                    .Bold();

                    // The final total is right-aligned with padding 5, like its item cells, so the
                    // figures stay in a vertical line.
                    itemsTable
                    .Cell()
                    .PaddingRight(5)
                    .Text(salesByCurrencyGroup.Sum(x => x.Items?.Sum(i => i.FinalTotal) ?? 0)
                    .ToMoney() ?? "")
                    .Bold()
                    .AlignRight();


                });

                // Closes each currency section with a rule matching the one under its heading.
                xcolumn
                   .Item()
                   .PaddingVertical(7)
                   .LineHorizontal(0.5f)
                   .LineColor(Colors.Black);
            }

            // Runs once, after the loop, so the grand totals come after every currency section.
            DesignFinalTable(xcolumn);
        });
    }

    /// <summary>
    /// Uses its own eight-column table with widths 3, 2, 2, 3, 2, 2, 2 and 2 cm. ShowEntire asks
    /// QuestPDF to place the whole totals table on a single page.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        var code = "";
        columnDescriptor
        .Item()
        .ShowEntire()
        .Table(totalTable =>
        {
            totalTable.ColumnsDefinition(col =>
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

            // A spacer spanning three columns fills the first three slots, which pushes "Totais"
            // into the fourth column.
            totalTable
               .Cell()
               .ColumnSpan(3)
               .Height(15)
               .ExtendHorizontal();

            totalTable
            .Cell()
            .AlignTop()
            .PaddingRight(15)
            .Text("Totais")
            .Bold()
            .AlignRight();

            // The quantity grand total is recomputed from every item in Data.Sales across all
            // currencies. The three amounts that follow are read from Data's own totals instead of
            // being summed here.
            totalTable.Cell().AlignTop().Text($"{Data.Sales.Sum(x => x.Items?.Sum(i => i.Quantity) ?? 0).ToMoney()} {code}").AlignCenter().Bold();
            totalTable.Cell().AlignTop().Text($"{Data.NetTotal.ToMoney() ?? ""}").Bold();
            totalTable.Cell().AlignTop().Text($"{Data.TaxTotal.ToMoney() ?? ""}").Bold();
            totalTable.Cell().AlignTop().PaddingRight(5).Text($"{Data.FinalTotal.ToMoney() ?? ""}").Bold().AlignRight();

            // The trailing 25-point spacer starts a new row after the eight slots of the totals
            // row are filled, leaving space below the totals.
            totalTable
               .Cell()
               .ColumnSpan(3)
               .Height(25)
               .ExtendHorizontal();
        });
    }
}
