/*
 * Lays out the body of a detailed sales-by-zone PDF with QuestPDF. Orders are grouped by place,
 * and each group gets a heading, a table with one row per order item, and a summary row holding
 * the record count and subtotals. After every group, DesignFinalTable appends one grand-totals
 * table read from the report data's overall totals. Title and Subtitle are overrides passed to the
 * ReportPdfModel base, while DesignBody fills the page content area.
 */
using System;
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByPlace;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPlace;

public class SalesByPlaceDetailedReportPdfModel
    : ReportPdfModel<SalesByPlaceReportData>
{
    protected override string Title => "Vendas por Zona (Detalhado)";
    /// <summary>
    /// Start and end dates are written with their default string form, and the spaces inside the
    /// quotes appear literally in the subtitle.
    /// </summary>
    protected override string Subtitle => $@"Filtro: [ Data inicial '{Data.StartDate}      ' , Data Final: '      {Data.EndDate}' ]";

    public SalesByPlaceDetailedReportPdfModel(SalesByPlaceReportData data) : base(data)
    {
    }

    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
            .AlignCenter()
            .Column(columnDescriptor =>
            {
                // GroupBy keeps the order in which each place first appears, and keeps the order
                // of orders within a group, so the PDF follows the input order rather than sorting
                // by place.
                var salesByPlaceGridRows = Data.Orders.GroupBy(x => x.Place);

                foreach (var salesByPlaceGroup in salesByPlaceGridRows)
                {
                    columnDescriptor.Item().Text($"({salesByPlaceGroup.Key})").FontSize(16);
                    columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);

                    columnDescriptor.Item().Table(itemsTable =>
                    {
                        itemsTable.ColumnsDefinition(col =>
                        {
                            // These eight widths (2.5+2.5+2+3.5+2+2+1+2 = 17.5 cm) must match the
                            // eight header cells, the eight cells added per item row, and the
                            // eight cells of the subtotal row. Otherwise the cells wrap into the
                            // wrong columns.
                            col.ConstantColumn(2.5f,Unit.Centimetre);
                            col.ConstantColumn(2.5f,Unit.Centimetre);
                            col.ConstantColumn(2f,Unit.Centimetre);
                            col.ConstantColumn(3.5f,Unit.Centimetre);
                            col.ConstantColumn(2f,Unit.Centimetre);
                            col.ConstantColumn(2f, Unit.Centimetre);
                            col.ConstantColumn(1f, Unit.Centimetre);
                            col.ConstantColumn(2f, Unit.Centimetre);
                        });

                        itemsTable.Header(header =>
                        {
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(5).Text("Data.").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter().Text("Num.Doc.").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Código").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Designação").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter().Text("Quantidade").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Total Liq.").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().Text("T.Imp.").Bold();
                            header.Cell().Height(15).BorderColor(Colors.Grey.Darken3).BorderBottom(0.6f).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingRight(5).Text("T.Ilíq.").Bold().AlignRight();
                        });

                        // The counter restarts at 2 for each place, so every group's first row is
                        // white. For example, rowIndex 2 gives White, 3 gives Grey.Lighten5, and 4
                        // gives White again.
                        uint rowIndex = 2;
                        foreach (var item in salesByPlaceGroup)
                        {
                            // Each order item becomes its own row, and the order's date and
                            // document number repeat on every row of that order.
                            foreach (var orderitem in item.Items)
                            {
                                var background = rowIndex % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;
                                // ShowEntire keeps a cell from being split across a page break.
                                var cellContainer = itemsTable.Cell()
                                    .Background(background).ShowEntire().AlignMiddle().PaddingVertical(2)
                                    .PaddingLeft(5);
                                // The date is converted to the local time zone of the machine
                                // generating the PDF before it is formatted.
                                cellContainer.Text($"{item.Date.ToLocalTime()}");
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.DocumentNumber ?? "");
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(orderitem.Code ?? "");
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(orderitem.Designation ?? "");
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(orderitem.Quantity.ToMoney() ?? "").AlignCenter();
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(orderitem.NetTotal.ToMoney() ?? "");
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(orderitem.TaxTotal.ToMoney() ?? "");
                                itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(5).Text(orderitem.FinalTotal.ToMoney() ?? "").AlignRight();

                                rowIndex++;
                            }
                        }

                        // An empty spacer row spans all eight columns, which leaves the next cell
                        // at the start of a new row.
                        itemsTable.Cell().ColumnSpan(8).Height(7);
                        itemsTable.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                        // The count is the number of orders in the place group, not the number of
                        // item rows. Three orders with two items each show 3.
                        itemsTable.Cell().PaddingRight(15).Text($"{salesByPlaceGroup.Count()}").Bold().AlignRight();
                        itemsTable.Cell().Text(" ");
                        itemsTable.Cell().PaddingRight(15).Text("Subtotal").Bold().AlignRight();
                        // The subtotals add up the order-level totals (TotalQuantity, NetTotal and
                        // so on), not the item-row values shown above. They only agree when each
                        // order's totals equal the sum of its items.
                        itemsTable.Cell().Text($"{salesByPlaceGroup.Sum(x => x.TotalQuantity).ToMoney()}").Bold().AlignCenter();
                        itemsTable.Cell().Text($"{salesByPlaceGroup.Sum(x => x.NetTotal).ToMoney()}").Bold();
                        itemsTable.Cell().Text($"{salesByPlaceGroup.Sum(x => x.TaxTotal).ToMoney()}").Bold();
                        itemsTable.Cell().PaddingRight(5).Text($"{salesByPlaceGroup.Sum(x => x.FinalTotal).ToMoney()}").Bold().AlignRight();
                    });
                    // A closing rule separates this place's table from the next group or from the
                    // final totals.
                    columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);
                }
                
                DesignFinalTable(columnDescriptor);
            });
    }

    /// <summary>
    /// Appends the grand-totals block. Its figures come straight from Data's overall totals rather
    /// than from summing the group subtotals.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        // ShowEntire keeps the whole totals table on one page.
        columnDescriptor.Item().ShowEntire().Table(totalTable =>
        {
            totalTable.ColumnsDefinition(col =>
            {
                col.ConstantColumn(3f,Unit.Centimetre);
                col.ConstantColumn(2f,Unit.Centimetre);
                col.ConstantColumn(2f,Unit.Centimetre);
                col.ConstantColumn(3f,Unit.Centimetre);
                col.ConstantColumn(2f,Unit.Centimetre);
                col.ConstantColumn(2f, Unit.Centimetre);
                col.ConstantColumn(2f, Unit.Centimetre);
                col.ConstantColumn(2f, Unit.Centimetre);
            });
            
            // Three blank cells push "Totais" into the fourth column, so the four totals land in
            // columns five to eight.
            totalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
            totalTable.Cell().AlignTop().PaddingRight(15).Text("Totais").Bold().AlignRight();
            totalTable.Cell().AlignTop().Text($"{Data.SalesItemsTotalQuantity.ToMoney()}").Bold().AlignCenter();
            totalTable.Cell().AlignTop().Text($"{Data.NetTotal.ToMoney()}").Bold();
            totalTable.Cell().AlignTop().Text($"{Data.TaxTotal.ToMoney()}").Bold();
            totalTable.Cell().AlignTop().PaddingRight(5).Text($"{Data.FinalTotal.ToMoney()}").Bold().AlignRight();
            // This three-column blank cell begins a new row and adds space below the totals.
            totalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
        });
    }
}
