/*
 * Builds a QuestPDF page body for the detailed sales-by-payment-method report. Sales are grouped
 * by payment method, and each group is drawn in turn. A group gets two headings, then a table with
 * one row per sale item, then a subtotal row. After all groups, a final table shows the
 * report-wide totals read from the data object. Nothing is shared between groups except the column
 * descriptor they all append to. So the groups appear in the order GroupBy yields them, which is
 * the order in which each payment method first occurs in Sales.
 */
using System.Linq;
using QuestPDF.Helpers;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;
using GardaRix.Infrastructure.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentMethod
{
    /// <summary>
    /// Report model whose title, subtitle and body overrides give the detailed per-payment-method
    /// layout on top of the shared report base.
    /// </summary>
    public class SalesByPaymentMethodDetailedReportPdfModel : ReportPdfModel<SalesByPaymentMethodReportData>
    {
        public SalesByPaymentMethodDetailedReportPdfModel(SalesByPaymentMethodReportData data) : base(data)
        {
        }

        protected override string Title => "Vendas por Método de Pagamento (Detalhado)";
        /// <summary>
        /// The date range is interpolated with default DateTime formatting, and the padding spaces
        /// inside the quotes are printed literally.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}     ' , Data Final: '     {Data.EndDate}' ]";

        protected override void DesignBody(PageDescriptor page)
        {
            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    // Groups by the payment method value alone. Sales with the same method but
                    // different codes fall into one group. If Sales is empty, no group is drawn
                    // and only the final totals table appears.
                    var salesByPaymentMethodGroups = Data.Sales.GroupBy(x => x.PaymentMethod);

                    foreach (var salesByPaymentMethodGroup in salesByPaymentMethodGroups)
                    {
                        // GroupBy never yields an empty group, so First cannot throw. The
                        // heading's code and name come from whichever sale is first in the group.
                        var sale = salesByPaymentMethodGroup.First();
                        // Counts sales, not items. This can differ from the item count printed in
                        // the subtotal row, because a sale with three items counts once here but
                        // three times there.
                        var numberOfSales = salesByPaymentMethodGroup.Count();

                        columnDescriptor.Item().Text($"({numberOfSales})" + $" {sale.PaymentMethod}").FontSize(14);
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);
                        
                        columnDescriptor.Item().Text($"({sale.PaymentMethodCode})" + $" {sale.PaymentMethod}").FontSize(16);
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);

                        // The eight columns line up with the header cells, the item rows and the
                        // subtotal row. QuestPDF fills cells left to right and wraps every eight,
                        // so each row block must add exactly eight cells.
                        columnDescriptor.Item().Table(itemsTable =>
                        {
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

                            itemsTable.Header(header =>
                            {
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(5).Text("Data.").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignCenter().AlignMiddle().Text("Num.Doc.").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Código").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Designação").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignCenter().AlignMiddle().Text("Quantidade").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Total Liq.").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("T.Imp.").Bold();
                                header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingRight(5).Text("T.Ilíq.").Bold().AlignRight();
                            });

                            // Starting at 2 makes the first row white (2 % 2 == 0), then rows
                            // alternate with the lighter grey. The counter restarts for each
                            // group.
                            var count = 2;
                            foreach (var sales in salesByPaymentMethodGroup)
                            {
                                // Rows are emitted per item, so the sale's date and document
                                // number repeat on each of its items. A sale with no items adds no
                                // row.
                                foreach (var item in sales.Items)
                                {
                                    var background = count % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;

                                    // ToLocalTime converts using the time zone of the machine that
                                    // renders the PDF, not the reader's.
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingLeft(5).PaddingVertical(2).Text($"{sales.Date.ToLocalTime()}");
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(sales.DocumentNumber ?? "");
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Code ?? "");
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Article ?? "");
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Quantity.ToMoney() ?? "").AlignCenter();
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.NetTotal.ToMoney() ?? "");
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.TaxTotal.ToMoney() ?? "");
                                    // Uses the empty string if ToMoney yields null. ShowEntire on
                                    // every cell keeps each cell whole rather than splitting it
                                    // across a page break.
                                    itemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingRight(5).PaddingVertical(2).Text(item.FinalTotal.ToMoney() ?? "").AlignRight();

                                    count++;
                                }
                            }

                            // Spacer cell spanning all eight columns, so the subtotal row starts
                            // on a fresh row with a small gap.
                            itemsTable.Cell().ColumnSpan(8).Height(7);

                            // The subtotal row has eight cells: label, item count, blank, Subtotal
                            // label, then quantity, net, tax and final total, which fall under
                            // their matching headers.
                            itemsTable.Cell().PaddingLeft(5).PaddingVertical(2).Text($"Número de Registos").Bold();
                            itemsTable.Cell().PaddingRight(15).PaddingVertical(2).Text($"{salesByPaymentMethodGroup.Sum(x => x.Items.Count())}").Bold().AlignRight();
                            itemsTable.Cell().PaddingVertical(2).Text(" ");
                            itemsTable.Cell().PaddingVertical(2).PaddingRight(15).Text("Subtotal").Bold().AlignRight();
                            // Subtotals are summed from the per-sale aggregate properties, not
                            // from the printed item rows.
                            itemsTable.Cell().PaddingVertical(2).Text(salesByPaymentMethodGroup.Sum(x => x.ItemsTotalQuantity).ToMoney() ?? "").Bold().AlignCenter();
                            itemsTable.Cell().PaddingVertical(2).Text(salesByPaymentMethodGroup.Sum(x => x.NetTotal).ToMoney() ?? "").Bold();
                            itemsTable.Cell().PaddingVertical(2).Text(salesByPaymentMethodGroup.Sum(x => x.TaxTotal).ToMoney() ?? "").Bold();
                            itemsTable.Cell().PaddingRight(5).PaddingVertical(2).Text(salesByPaymentMethodGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").Bold().AlignRight();
                        });

                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);
                    }
                    
                    // Runs once after all groups, so the grand totals appear only at the end of
                    // the column.
                    DesignFinalTable(columnDescriptor);
                });
        }

        /// <summary>
        /// Appends the report-wide totals using the precomputed fields on Data rather than summing
        /// the groups. ShowEntire keeps the whole table on one page.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            columnDescriptor.Item()
                .ShowEntire()
                .Table(totalTable =>
                {
                    // Widths differ from the item table: the first four columns total 10 cm here
                    // against 10.5 cm there, so the totals sit slightly left of the subtotal
                    // figures.
                    totalTable.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(3f, Unit.Centimetre);
                        col.ConstantColumn(2f, Unit.Centimetre);
                        col.ConstantColumn(2f, Unit.Centimetre);
                        col.ConstantColumn(3f, Unit.Centimetre);
                        col.ConstantColumn(2f, Unit.Centimetre);
                        col.ConstantColumn(2f, Unit.Centimetre);
                        col.ConstantColumn(2f, Unit.Centimetre);
                        col.ConstantColumn(2f, Unit.Centimetre);
                    });

                    // An empty cell spanning three columns pushes Totais into the fourth column.
                    // The five cells that follow complete the eight-column row.
                    totalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();

                    totalTable.Cell().PaddingVertical(2).PaddingRight(15).AlignTop().Text("Totais").Bold().AlignRight();
                    totalTable.Cell().PaddingVertical(2).AlignTop().Text(Data.SalesItemsTotalQuantity.ToMoney() ?? "").Bold().AlignCenter();
                    totalTable.Cell().PaddingVertical(2).AlignTop().Text(Data.NetTotal.ToMoney() ?? "").Bold();
                    totalTable.Cell().PaddingVertical(2).AlignTop().Text(Data.TaxTotal.ToMoney() ?? "").Bold();
                    totalTable.Cell().PaddingRight(5).PaddingVertical(2).AlignTop().Text(Data.FinalTotal.ToMoney() ?? "").Bold().AlignRight();
                    // This spacer starts a second row and only fills three of its columns, adding
                    // vertical space after the totals.
                    totalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
                });
        }
    }
}
