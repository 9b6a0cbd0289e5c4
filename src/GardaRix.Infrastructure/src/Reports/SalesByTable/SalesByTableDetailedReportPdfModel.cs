/*
 * Lays out the detailed sales-by-table report as a PDF body. Orders are grouped by place and
 * table, and each group gets a heading, an eight-column table with one row per sold item, and a
 * footer with the document count and subtotals. After all groups, one more table prints the grand
 * totals taken directly from the report data. Title, subtitle and body are supplied as overrides
 * to the base report model, which receives the data through its constructor and exposes it as
 * Data.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByTable;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTable
{
    public class SalesByTableDetailedReportPdfModel : ReportPdfModel<SalesByTableReportData>
    {
        protected override string Title => "Vendas por Zona (Detalhado)";
        /// <summary>
        /// The start and end dates use their default string formatting, and the runs of spaces
        /// inside the quotes are printed as written.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}      ' , Data Final: '      {Data.EndDate}' ]";
        public SalesByTableDetailedReportPdfModel(SalesByTableReportData data)
            : base(data)
        {
        }
        /// <summary>
        /// Everything goes into one centred column, so the group headings, their tables and the
        /// final totals follow one another in that order.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {
            page.Content().AlignCenter().Column(columnDescriptor =>
            {
                // One section per place and table; groups keep the order in which each table
                // first appears in Data.Orders.
                foreach (var salesByTableGroup in Data.Orders.GroupBy(o => new { o.Place, o.Table }))
                {
                    // A group produced by GroupBy always has at least one element, so First()
                    // cannot throw here. Its Place and Table form the heading, printed as
                    // '(Place)/ Table '.
                    var firstSaleDocument = salesByTableGroup.First();
                    // 1. Zona / Mesa Header
                    columnDescriptor.Item().Text($"({firstSaleDocument.Place})" +
                        $"/ {firstSaleDocument.Table} ").FontSize(16);
                    // horizontal line
                    columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                    //---------------------------------------
                    //               ITEMS TABLE
                    //---------------------------------------
                    columnDescriptor.Item().Table(itemsTable =>
                    {
                        //define columns and ir widths
                        itemsTable.ColumnsDefinition(col =>
                        {
                            // The eight widths add up to 17.5 cm. Every row below must add exactly
                            // eight cells in this order, because QuestPDF fills cells left to
                            // right and starts a new row after the eighth. The header, each item
                            // row and the footer each supply eight.
                            col.ConstantColumn(2.5f, Unit.Centimetre); // Data
                            col.ConstantColumn(2.5f, Unit.Centimetre); // Número
                            col.ConstantColumn(2f, Unit.Centimetre); // Código
                            col.ConstantColumn(3.5f, Unit.Centimetre); // Designação
                            col.ConstantColumn(2, Unit.Centimetre); // Quantidade
                            col.ConstantColumn(2, Unit.Centimetre); // Total Liq.
                            col.ConstantColumn(1, Unit.Centimetre); // T. Imp.
                            col.ConstantColumn(2, Unit.Centimetre); // T.Ilíq.
                        });

                        //header row
                        itemsTable.Header(header =>
                        {
                            //style
                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(5).Text("Data.").Bold();

                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle().AlignCenter()
                            .Text("Num.Doc.").Bold();

                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3).AlignMiddle()
                            .Text("Código").Bold();

                            header.Cell().Height(15)
                           .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                           .Background(Colors.Grey.Lighten3).AlignMiddle()
                           .Text("Designação").Bold();

                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter()
                            .Text("Quantidade").Bold();

                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3).AlignMiddle()
                            .Text("Total Liq.").Bold();

                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3).AlignMiddle()
                            .Text("T.Imp.").Bold();

                            header.Cell().Height(15)
                            .BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3).AlignMiddle().PaddingRight(5)
                            .Text("T.Ilíq.").Bold().AlignRight();
                        });

                        //style row
                        var isEven = 2;
                        // Each element is one sales document. Its date and document number are
                        // repeated on every item row it owns, so a document with three items
                        // yields three rows.
                        foreach (var itemm in salesByTableGroup)
                        {
                            foreach (var item in itemm.Items)
                            {
                                // An even counter gives white and an odd one gives light grey. The
                                // counter grows per item row, not per document, so stripes
                                // alternate row by row even within one document.
                                var cellColor = isEven % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;

                                // ShowEntire keeps each cell whole on one page instead of
                                // splitting it. The date is converted to the local time zone of
                                // the machine rendering the PDF and printed with default
                                // formatting.
                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(5)
                                    .Text($"{itemm.Date.ToLocalTime()}");

                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(itemm.DocumentNumber ?? "");

                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(item.Code ?? "");

                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(item.Designation ?? "");

                                // Quantity and the three amounts go through ToMoney, with an empty
                                // string as the fallback when it yields null.
                                itemsTable.Cell().Background(cellColor).ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(item.Quantity.ToMoney() ?? "").AlignCenter();

                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text((item.NetTotal).ToMoney() ?? "");

                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text((item.TaxTotal).ToMoney() ?? "");

                                itemsTable.Cell().Background(cellColor)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingRight(5)
                                    .Text((item.FinalTotal).ToMoney() ?? "").AlignRight();

                                isEven++;
                            }
                        }

                        // add empty row at the end
                        itemsTable.Cell().ColumnSpan(8).Height(7);

                        // Rodape da tabela
                        itemsTable.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                        // This counts documents in the group, not item rows. For example, two
                        // documents with three items each show 2, while the table above has six
                        // rows.
                        itemsTable.Cell().PaddingRight(15).Text($"{salesByTableGroup.Count()}").Bold().AlignRight();
                        // This blank filler sits in the Código column, so 'Subtotal' lands under
                        // Designação and the sums line up with columns five to eight.
                        itemsTable.Cell().Text(" ");
                        itemsTable.Cell().PaddingRight(15).Text("Subtotal").Bold().Bold().AlignRight();
                        // Subtotals add up each document's own TotalQuantity, NetTotal, TaxTotal
                        // and FinalTotal rather than the item values printed above. For example,
                        // documents with FinalTotal 10 and 15 give 25.
                        itemsTable.Cell().Text((salesByTableGroup.Sum(x => x.TotalQuantity)).ToMoney() ?? "").Bold().AlignCenter();
                        itemsTable.Cell().Text((salesByTableGroup.Sum(x => x.NetTotal)).ToMoney() ?? "").Bold();
                        itemsTable.Cell().Text((salesByTableGroup.Sum(x => x.TaxTotal)).ToMoney() ?? "").Bold();
                        itemsTable.Cell().PaddingRight(5).Text((salesByTableGroup.Sum(x => x.FinalTotal)).ToMoney() ?? "").Bold().AlignRight();
                    });
                    // horizontal line
                    columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                }

                // The grand totals are added once, after every group's table, as the last item in
                // the same column.
                DesignFinalTable(columnDescriptor);

            });

        }

        /// <summary>
        /// Builds a separate eight-column table whose cells follow the same positions as the item
        /// footer: a blank span over three columns, the 'Totais' label in the fourth, then the
        /// quantity, net, tax and final totals.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            //---------------------------------------
            //               Final Columns
            //---------------------------------------
            columnDescriptor.Item().ShowEntire().Table(totalTable =>
            {
                //define columns and ir widths
                totalTable.ColumnsDefinition(col =>
                {
                    // These widths are set independently of the item tables and sum to 18 cm. Only
                    // the order of the cells is shared with the item footers.
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                });

                // A 15-point-high empty block over the first three columns, which pushes the label
                // into the fourth.
                totalTable.Cell()
                .ColumnSpan(3)
                .Height(15).ExtendHorizontal();

                totalTable.Cell()
                .AlignTop()
                .PaddingRight(15)
                .Text("Totais").Bold().Bold().AlignRight();

                // All four totals come from the report data itself, not from summing the groups.
                // The quantity cell appends a space instead of using the empty-string fallback, so
                // a null result prints as a single space.
                totalTable.Cell()
                .AlignTop()
                .Text(Data.SalesItemsTotalQuantity.ToMoney() + " ").Bold().AlignCenter();

                totalTable.Cell()
                .AlignTop()
                .Text(Data.NetTotal.ToMoney() ?? "").Bold();

                totalTable.Cell()
                    .AlignTop()
                .Text(Data.TaxTotal.ToMoney() ?? "").Bold();

                totalTable.Cell()
                    .AlignTop()
                    .PaddingRight(5)
                .Text(Data.FinalTotal.ToMoney() ?? "")
                .Bold()
                .AlignRight();

                // A blank cell spanning three columns starts a new row 25 points tall, which
                // leaves space under the totals. The other five cells of that row are never
                // created.
                totalTable.Cell()
                .ColumnSpan(3)
                .Height(25)
                .ExtendHorizontal()
                ;
            });
        }
    }
}
