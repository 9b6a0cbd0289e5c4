/*
 * Lays out the detailed sales-by-payment-condition PDF body with QuestPDF. Sales are grouped by
 * payment condition name, and each group gets a heading, a rule, and an eight-column table. The
 * table has one row per sale item and ends with a subtotal row. After the last group, a separate
 * totals table uses the report-wide totals carried on the data object rather than re-summing the
 * groups. Each table row is made of eight cells added in order, so header, item and subtotal cells
 * must keep the same count and order to stay aligned.
 */
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByPaymentCondition;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentCondition;

public class SalesByPaymentConditionDetailedReportPdfModel : ReportPdfModel<SalesByPaymentConditionReportData>
{
    protected override string Title => $"Vendas por Condição de Pagamento (Detalhado)";

    /// <summary>
    /// Both dates are inserted with their default string formatting, padded by spaces inside the
    /// quotes.
    /// </summary>
    protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}     ' , Data Final: '     {Data.EndDate}' ]";

    public SalesByPaymentConditionDetailedReportPdfModel(SalesByPaymentConditionReportData data) : base(data)
    {
    }

    /// <summary>
    /// Fills the page content with one centred column holding all group sections and, last, the
    /// grand totals table.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page
            .Content()
            .AlignCenter()
            .Column(columnDescriptor =>
                   {
                       // Grouping uses the condition name as the key, so sales with the same name
                       // land in one section whatever their code is.
                       foreach (var salesByPaymentConditionGroup in Data.Sales.GroupBy(x => x.PaymentCondition))
                       {
                           // The code in brackets comes from the group's last sale. If sales share
                           // a name but carry different codes, only that last code is shown.
                           columnDescriptor.Item().Text($"({salesByPaymentConditionGroup.Last().PaymentConditionCode}) {salesByPaymentConditionGroup.Key}").FontSize(16);

                           columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                           columnDescriptor.Item().Table(tableDescriptor =>
                           {
                               // Eight fixed widths totalling 17.5 cm; every row below must supply
                               // exactly eight cells in this order.
                               tableDescriptor.ColumnsDefinition(col =>
                               {
                                   col.ConstantColumn(2.5f, Unit.Centimetre);      // Hora
                                   col.ConstantColumn(2.5f, Unit.Centimetre);      // Documento Nr.
                                   col.ConstantColumn(2f, Unit.Centimetre);        // Código
                                   col.ConstantColumn(3.5f, Unit.Centimetre);      // Designação
                                   col.ConstantColumn(2f, Unit.Centimetre);        // Qtd.
                                   col.ConstantColumn(2f, Unit.Centimetre);        // T. Líq.
                                   col.ConstantColumn(1f, Unit.Centimetre);        // T. IVA
                                   col.ConstantColumn(2f, Unit.Centimetre);        // T. Total
                               });

                               tableDescriptor.Header(header =>
                               {
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingLeft(5).AlignMiddle()
                                           .Text("Data.").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter()
                                           .Text("Num.Doc.").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle()
                                           .Text("Código").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle()
                                           .Text("Designação").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter()
                                           .Text("Quantidade").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle()
                                           .Text("Total Liq.").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle()
                                           .Text("T.Imp.").Bold();
                                   header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingRight(5).AlignMiddle().AlignRight()
                                           .Text("T.Ilíq.").Bold();
                               });

                               // Starting at 2 makes the first item row white, since 2 % 2 == 0.
                               // The counter then alternates White and Grey.Lighten5 across every
                               // item row of this group, and it restarts for each new group table.
                               var i = 2;
                               foreach (var dataValue in salesByPaymentConditionGroup)
                               {
                                   // Each sale expands to one row per item. A sale's time and
                                   // document number repeat on every row of its items, and a sale
                                   // with no items adds no row.
                                   foreach (var item in dataValue.Items)
                                   {
                                       var backgroundColor = i % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;
                                       // ShowEntire on each cell keeps a row's content from being
                                       // split across a page break.
                                       var containerColumn = tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(5);
                                       // The movement time is converted to the local time zone of
                                       // the machine generating the PDF and printed with default
                                       // formatting.
                                       containerColumn.Text($"{dataValue.MovementStartTime.ToLocalTime()}");
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(dataValue.DocumentNumber ?? "");
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Code ?? "");
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Designation ?? "");
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Quantity.ToMoney() ?? "").AlignCenter();
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.NetTotal.ToMoney() ?? "");
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.TaxTotal.ToMoney() ?? "");
                                       tableDescriptor.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(5).Text(item.FinalTotal.ToMoney() ?? "").AlignRight();

                                       i++;
                                   }
                               }

                               //SUBTOTAL BY PAYMENT CONDITION
                               tableDescriptor.Cell().ColumnSpan(8).Height(7);
                               // After the 8-column spacer row, these eight cells form the
                               // subtotal row. They hold a label, the record count, a blank, the
                               // "Subtotal" label, and then the four sums in the item columns.
                               tableDescriptor.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                               // This counts sales, not item rows. For example, a group with two
                               // sales of 3 and 1 items shows 4 rows but a count of 2.
                               tableDescriptor.Cell().PaddingRight(15).Text($"{salesByPaymentConditionGroup.Count()}").Bold().AlignRight();
                               tableDescriptor.Cell().Text(" ");
                               tableDescriptor.Cell().PaddingRight(15).Text("Subtotal").Bold().AlignRight();
                               // Quantity and net subtotals are summed from the individual items
                               // of every sale in the group.
                               tableDescriptor.Cell().Text(salesByPaymentConditionGroup.Sum(x => x.Items.Sum(c => c.Quantity)).ToMoney() ?? "").Bold().AlignCenter();
                               tableDescriptor.Cell().Text(salesByPaymentConditionGroup.Sum(x => x.Items.Sum(c => c.NetTotal)).ToMoney() ?? "").Bold();
                               // Tax and final subtotals instead add the sale-level totals, not
                               // the item values shown in the rows above.
                               tableDescriptor.Cell().Text(salesByPaymentConditionGroup.Sum(x => x.TaxTotal).ToMoney() ?? "").Bold();
                               tableDescriptor.Cell().PaddingRight(5).Text(salesByPaymentConditionGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").Bold().AlignRight();
                           });

                           columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                       }

                       DesignFinalTable(columnDescriptor);
                   });

    }

    /// <summary>
    /// Appends the grand totals as its own table, kept whole on one page by ShowEntire, using
    /// totals already present on the report data.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        columnDescriptor.Item().ShowEntire().Table(totalTable =>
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

            // A spacer spanning the first three columns pushes the five total cells into columns
            // four to eight.
            totalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();

            totalTable.Cell().AlignTop().PaddingVertical(2).PaddingRight(15).Text("Totais").Bold().AlignRight();
            // The total quantity is printed with default formatting, unlike the subtotal
            // quantities, which pass through ToMoney.
            totalTable.Cell().AlignTop().PaddingVertical(2).Text($"{Data.SalesItemsTotalQuantity}").Bold().AlignCenter();
            totalTable.Cell().AlignTop().PaddingVertical(2).Text(Data.NetTotal.ToMoney() ?? "").Bold();
            totalTable.Cell().AlignTop().PaddingVertical(2).Text(Data.TaxTotal.ToMoney() ?? "").Bold();
            totalTable.Cell().AlignTop().PaddingVertical(2).PaddingRight(5).Text(Data.FinalTotal.ToMoney() ?? "").Bold().AlignRight();

            // This spacer starts a new row, since the previous row is full, and adds 25 units of
            // blank space below the totals.
            totalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
        });
    }
}
