/*
 * Renders a sales report grouped by payment condition as a PDF body. DesignBody groups Data.Sales
 * by PaymentCondition. For each group it writes a heading, a rule, an eight-column table with one
 * row per sale item and a subtotal block, and then another rule. After all groups it calls
 * DesignFinalTable to add the grand totals. Title and Subtitle give the base report its heading
 * text, and every part reads the same Data passed to the constructor. Groups appear in the order
 * their first sale occurs in Data.Sales, because GroupBy keeps source order.
 */
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentCondition;

public class SalesByPaymentConditionReportPdfModel : ReportPdfModel<SalesByPaymentConditionReportData>
{
    protected override string Title { get => "Vendas por Condição de Pagamento"; }
    /// <summary>
    /// StartDate and EndDate are interpolated with their default ToString formatting, and the
    /// spaces inside the quotes are printed exactly as written.
    /// </summary>
    protected override string Subtitle { get => $"Filtro: [ Data inicial '{Data.StartDate}     ' , Data Final: '     {Data.EndDate}' ]"; }

    public SalesByPaymentConditionReportPdfModel(SalesByPaymentConditionReportData data) : base(data)
    {
    }


    /// <summary>
    /// All content goes inside a single centered column, so the group sections and the final totals
    /// table follow one another and break across pages as QuestPDF lays them out.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    // GroupBy keys on the payment-condition text, so sales with the same text but
                    // different codes share one group. Each group keeps its sales in source order
                    // and is never empty.
                    var salesByPaymentConditionGroups = Data.Sales.GroupBy(x => x.PaymentCondition);
                    foreach (var salesByPaymentConditionGroup in salesByPaymentConditionGroups)
                    {
                        // The heading puts the code of the group's last sale before the condition
                        // text. For example, a group keyed "Cash" whose last sale has code 3
                        // prints "(3) Cash".
                        columnDescriptor.Item()
                                        .Text($"({salesByPaymentConditionGroup.Last().PaymentConditionCode}) {salesByPaymentConditionGroup.Key}")
                                        .FontSize(16);

                        // A thin black rule with 7 points of space above and below separates the
                        // heading from the table.
                        columnDescriptor.Item()
                                        .PaddingVertical(7)
                                        .LineHorizontal(0.5f)
                                        .LineColor(Colors.Black);

                        // Each row must receive exactly eight cells. QuestPDF places cells left to
                        // right and wraps to the next row, so adding or removing a cell in the
                        // data or subtotal rows shifts every later value into the wrong column.
                        columnDescriptor.Item()
                                        .Table(tableDescriptor =>
                                        {
                                            // The fixed widths total 17.5 cm, one per header:
                                            // date, document number, code, designation, quantity,
                                            // net total, tax total and final total.
                                            tableDescriptor.ColumnsDefinition(col =>
                                            {
                                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                                col.ConstantColumn(2.0f, Unit.Centimetre);
                                                col.ConstantColumn(3.5f, Unit.Centimetre);
                                                col.ConstantColumn(2.0f, Unit.Centimetre);
                                                col.ConstantColumn(2.0f, Unit.Centimetre);
                                                col.ConstantColumn(1.0f, Unit.Centimetre);
                                                col.ConstantColumn(2.0f, Unit.Centimetre);
                                            });

                                            // QuestPDF repeats a table's header at the top of each
                                            // page the table spans, so long groups keep their
                                            // column titles.
                                            tableDescriptor.Header(header =>
                                            {
                                                // Every header cell shares the same 15-point height,
                                                // bottom border and light grey fill. Only the
                                                // alignment and the side padding of the first and
                                                // last cells differ, and these match the data cells
                                                // beneath them.
                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignMiddle()
                                                    .PaddingLeft(5)
                                                    .Text("Data.")
                                                    .Bold();

                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignCenter()
                                                    .AlignMiddle()
                                                    .Text("Num.Doc.")
                                                    .Bold();

                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignMiddle()
                                                    .Text("Código")
                                                    .Bold();

                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignMiddle()
                                                    .Text("Designação")
                                                    .Bold();

                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignCenter()
                                                    .AlignMiddle()
                                                    .Text("Quantidade")
                                                    .Bold();

                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignMiddle()
                                                    .Text("Total Liq.")
                                                    .Bold();

                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignMiddle()
                                                    .Text("T.Imp.")
                                                    .Bold();

                                                // The last column is right-aligned with 5 points of
                                                // right padding, as are the final-total cells in the
                                                // data, subtotal and grand-total rows.
                                                header.Cell()
                                                    .Height(15)
                                                    .BorderBottom(0.6f)
                                                    .BorderColor(Colors.Grey.Darken3)
                                                    .Background(Colors.Grey.Lighten3)
                                                    .AlignMiddle()
                                                    .PaddingRight(5)
                                                    .Text("T.Ilíq.")
                                                    .Bold()
                                                    .AlignRight();
                                            });

                                            // Starting at 2 makes the first data row white, since
                                            // 2 % 2 == 0. Rows then alternate with Grey.Lighten5
                                            // across all sales in the group, without restarting
                                            // for each sale.
                                            var rowIndex = 2;
                                            // One row is written per sale item, so a sale with
                                            // three items prints its date and document number on
                                            // three rows. A sale with no items prints no row but
                                            // still counts in the record total below.
                                            foreach (var item in salesByPaymentConditionGroup)
                                                foreach (var saleItem in item.Items)
                                                {
                                                    Color background = rowIndex % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;
                                                    // Only the first cell is kept in a variable; the
                                                    // other seven repeat the same background,
                                                    // ShowEntire, middle alignment and vertical padding
                                                    // inline. ShowEntire keeps a cell's content from
                                                    // being split across a page break.
                                                    var cell = tableDescriptor.Cell()
                                                              .Background(background)
                                                              .ShowEntire()
                                                              .AlignMiddle()
                                                              .PaddingVertical(2)
                                                              .PaddingLeft(5);

                                                    // The time is converted with ToLocalTime, so the
                                                    // printed value depends on the time zone of the
                                                    // machine generating the PDF. It is then formatted
                                                    // with its default ToString.
                                                    cell.Text($"{item.MovementStartTime.ToLocalTime()}");
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).Text(item.DocumentNumber ?? "");
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).Text(saleItem.Code ?? "");
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).Text(saleItem.Designation ?? "");
                                                    // Quantity is formatted with ToMoney, like the
                                                    // currency columns, and centered under the
                                                    // Quantidade header.
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).Text(saleItem.Quantity.ToMoney() ?? "").AlignCenter();
                                                    // The net and tax totals are left-aligned; only the
                                                    // final-total column is right-aligned.
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).Text(saleItem.NetTotal.ToMoney() ?? "");
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).Text(saleItem.TaxTotal.ToMoney() ?? "");
                                                    tableDescriptor.Cell().Background(background).ShowEntire().AlignMiddle()
                                                              .PaddingVertical(2).PaddingRight(5).Text(saleItem.FinalTotal.ToMoney() ?? "").AlignRight();

                                                    ++rowIndex;
                                                }


                                            // Sub total items
                                            tableDescriptor.Cell().ColumnSpan(8).Height(7);

                                            // The record count and its label sit in the first two
                                            // columns. The count is the number of sales in the
                                            // group, not the number of item rows printed above it.
                                            tableDescriptor.Cell().PaddingLeft(5).Text("Número de Registos")
                                              .Bold();
                                            tableDescriptor.Cell().PaddingRight(15).Text($"{salesByPaymentConditionGroup.Count()}")
                                              .AlignRight().Bold();

                                            // This blank filler occupies the third column, so
                                            // "Subtotal" lands in the designation column and the
                                            // four sums line up under their headers.
                                            tableDescriptor.Cell().Text(" ");

                                            tableDescriptor.Cell()
                                              .PaddingRight(15)
                                              .Text("Subtotal")
                                              .AlignRight()
                                              .Bold();

                                            // The quantity subtotal sums every item's Quantity
                                            // across all sales in the group. For example, items of
                                            // 2 and 3 in one sale and 1 in another give 6, which
                                            // is then formatted by ToMoney.
                                            tableDescriptor.Cell().Text($"{salesByPaymentConditionGroup.Sum(x => x.Items.Sum(c => c.Quantity)).ToMoney()}")
                                              .AlignCenter()
                                              .Bold();

                                            // The net subtotal is summed from the item NetTotal
                                            // values. The tax and final subtotals below use each
                                            // sale's own TaxTotal and FinalTotal.
                                            tableDescriptor.Cell().Text($"{salesByPaymentConditionGroup.Sum(x => x.Items.Sum(c => c.NetTotal)).ToMoney()}")
                                              .Bold();

                                            tableDescriptor.Cell().Text($"{salesByPaymentConditionGroup.Sum(x => x.TaxTotal).ToMoney()}")
                                              .Bold();

                                            tableDescriptor.Cell().PaddingRight(5).Text($"{salesByPaymentConditionGroup.Sum(x => x.FinalTotal).ToMoney()}")
                                              .AlignRight()
                                              .Bold();
                                        });
                        // A closing rule after each group's table separates it from the next group
                        // or from the grand totals.
                        columnDescriptor.Item()
                                        .PaddingVertical(7)
                                        .LineHorizontal(0.5f)
                                        .LineColor(Colors.Black);
                    }



                    // Called after the loop, so the grand totals appear once, below the last
                    // group. When there are no sales, no group is drawn and only this table
                    // remains.
                    DesignFinalTable(columnDescriptor);
                });
    }

    /// <summary>
    /// Draws the grand totals as a separate eight-column table appended to the same column as the
    /// group sections.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        // ShowEntire keeps the whole totals table together, moving it to the next page instead of
        // splitting it.
        columnDescriptor.Item()
                .ShowEntire()
                .Table(totalTable =>
        {

            // Eight fixed columns totalling 18 cm. The first three are filled by one spacer cell,
            // the fourth holds the label and the last four hold the totals.
            totalTable.ColumnsDefinition(col =>
            {
                col.ConstantColumn(3.0f, Unit.Centimetre);
                col.ConstantColumn(2.0f, Unit.Centimetre);
                col.ConstantColumn(2.0f, Unit.Centimetre);
                col.ConstantColumn(3.0f, Unit.Centimetre);
                col.ConstantColumn(2.0f, Unit.Centimetre);
                col.ConstantColumn(2.0f, Unit.Centimetre);
                col.ConstantColumn(2.0f, Unit.Centimetre);
                col.ConstantColumn(2.0f, Unit.Centimetre);
            });

            // An empty cell spanning the first three columns pushes "Totais" into the fourth
            // column, and its 15-point height sets this row's minimum height.
            totalTable.Cell()
                      .ColumnSpan(3)
                      .Height(15)
                      .ExtendHorizontal();

            // AlignTop keeps the label and all four totals on the same top line within the row.
            totalTable.Cell()
            .AlignTop()
            .PaddingRight(15)
            .Text("Totais")
            .Bold()
            .AlignRight();

            // The quantity total sums each sale's TotalQuantity. The three money totals use the
            // NetTotal, TaxTotal and FinalTotal held directly on Data rather than summing the
            // group subtotals.
            totalTable.Cell().AlignTop().Text($"{Data.Sales.Sum(x => x.TotalQuantity).ToMoney()}").Bold()
            .AlignCenter();
            totalTable.Cell().AlignTop().Text($"{Data.NetTotal.ToMoney()}").Bold();
            totalTable.Cell().AlignTop().Text($"{Data.TaxTotal.ToMoney()}").Bold();
            totalTable.Cell().AlignTop().PaddingRight(5).Text($"{Data.FinalTotal.ToMoney()}").Bold()
                      .AlignRight();
            // This spanning cell comes after the eighth value, so it starts a new row and adds 25
            // points of empty space below the totals. ExtendHorizontal makes it take the full
            // width of its three columns.
            totalTable.Cell()
                      .ColumnSpan(3)
                      .Height(25)
                      .ExtendHorizontal();

        });
    }
}
