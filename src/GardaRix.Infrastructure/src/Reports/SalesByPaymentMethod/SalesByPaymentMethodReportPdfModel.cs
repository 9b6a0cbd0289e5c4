/*
 * Builds a QuestPDF report of sales grouped by payment method. The base ReportPdfModel takes the
 * report data and the Title and Subtitle overrides, and DesignBody fills the page content inside
 * one centred column. For each payment method, that column gets a heading with the sale count, a
 * striped table of the group's documents and a subtotal table. After all the groups,
 * DesignFinalTable adds a grand-total block that reads totals stored on the report data instead of
 * adding them up from the rows.
 */
using GardaRix.Application.Features.Reports.SalesByPaymentMethod;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System.Linq;

namespace GardaRix.Infrastructure.Features.Reports.SalesByPaymentMethod
{
    /// <summary>
    /// Report model for SalesByPaymentMethodReportData. All layout runs through DesignBody on the
    /// PageDescriptor the base class supplies.
    /// </summary>
    public class SalesByPaymentMethodReportPdfModel : ReportPdfModel<SalesByPaymentMethodReportData>
    {
        public SalesByPaymentMethodReportPdfModel(SalesByPaymentMethodReportData data) : base(data)
        {
        }

        protected override string Title => "Vendas por Métodos de Pagamento";
        /// <summary>
        /// StartDate and EndDate use their default string format, and the runs of spaces inside the
        /// quotes are printed as written.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}     ' , Data Final: '     {Data.EndDate}' ]";

        protected override void DesignBody(PageDescriptor page)
        {
            page.Content().AlignCenter().Column(xcolumn =>
            {
                // GroupBy keeps the order in which each payment method first appears in
                // Data.Sales. If Sales is empty, no groups are rendered and only the grand-total
                // block appears.
                foreach (var salesByPaymentMethodGroup in Data.Sales.GroupBy(x => x.PaymentMethod))
                {
                    // A group always has at least one sale, so First() cannot throw here. It is
                    // read only for PaymentMethod, which equals the group key.
                    var SalesBySeries = salesByPaymentMethodGroup.First();
                    var count = salesByPaymentMethodGroup.Count();

                    // Produces a heading such as "(3) Cash" above the group's table.
                    xcolumn.Item().Text($"({count})" + $" {SalesBySeries.PaymentMethod}").FontSize(14);
                    xcolumn.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                    //Items Table
                    xcolumn.Item().Table(ItemsTable =>
                    {
                        // Step 1
                        ItemsTable.ColumnsDefinition(col =>
                        {
                            // The five widths add up to 18 cm. The subtotal and grand-total tables
                            // also total 18 cm (12 + 3 + 3), so their value column starts at 15
                            // cm, directly under "Total Ilíquido".
                            col.ConstantColumn(2, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(7, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                        });

                        // Step 2
                        ItemsTable.Header(header =>
                        {
                            // QuestPDF repeats header cells on every page a table spans, so long
                            // groups keep their column titles.
                            header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(5).Text("Número do Doc.").Bold();
                            header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignCenter().AlignMiddle().Text("Data").Bold();
                            header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(3).Text("Nome").Bold();
                            header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(3).Text("NIF").Bold();
                            header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingRight(5).Text("Total Ilíquido").AlignRight().Bold();
                        });


                        // Starting at 2 makes the first row even and white, the second
                        // Grey.Lighten4, and so on alternately.
                        var counter = 2;
                        foreach (var item in salesByPaymentMethodGroup)
                        {
                            var bg = counter % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                            // ShowEntire stops a row's cell from splitting across a page break.
                            // Null text fields print as empty strings.
                            ItemsTable.Cell().Background(bg).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(5).Text(item.DocumentNumber ?? "");
                            // The date is converted to the local time zone of the machine
                            // rendering the PDF and uses its default format.
                            ItemsTable.Cell().Background(bg).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(5).Text($"{item.Date.ToLocalTime()}");
                            ItemsTable.Cell().Background(bg).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(item.Customer ?? "");
                            ItemsTable.Cell().Background(bg).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(item.CustomerFiscalNumber ?? "");
                            // This per-row amount uses default formatting, while the totals below
                            // go through ToMoney.
                            ItemsTable.Cell().Background(bg).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(5).Text($"{item.FinalTotal}").AlignRight();

                            counter++;
                        }
                    });

                    //Agrupament total table
                    xcolumn.Item().ShowEntire().Table(GroupTotalTable =>
                    {
                        // Step 1: define columns
                        GroupTotalTable.ColumnsDefinition(col =>
                        {
                            col.ConstantColumn(12, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                        });

                        // Empty 15-unit-high row spanning all three columns, used as spacing
                        // before the totals.
                        GroupTotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                        // Each label spans the first two columns (15 cm) and is right-aligned, so
                        // it ends next to its value in the third column.
                        GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text("Total Líquido").ParagraphSpacing(20f).AlignRight().Bold();
                        // Sums cover only this group's sales. The null-coalescing keeps Text from
                        // receiving null if ToMoney returns none.
                        GroupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByPaymentMethodGroup.Sum(x => x.NetTotal).ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                        GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text("Desconto Cliente").ParagraphSpacing(20f).AlignRight().Bold();
                        GroupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByPaymentMethodGroup.Sum(x => x.DiscountTotal).ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                        GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingRight(5).PaddingBottom(3).PaddingLeft(0).Text("Total Imposto").ParagraphSpacing(20f).AlignRight().Bold();
                        GroupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByPaymentMethodGroup.Sum(x => x.TaxTotal).ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                        GroupTotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingRight(5).PaddingBottom(3).PaddingLeft(0).Text("Total Ilíquido").ParagraphSpacing(20f).AlignRight().Bold();
                        GroupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByPaymentMethodGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                        // 25-unit-high spacer that separates the subtotals from the closing rule.
                        GroupTotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
                    });

                    xcolumn.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                }

                // Runs once after the loop, so the grand totals come last in the same column.
                DesignFinalTable(xcolumn);
            });
        }

        /// <summary>
        /// Lays out the same label/value structure as the group subtotals, but with Data.NetTotal,
        /// DiscountTotal, TaxTotal and FinalTotal. These match the sum of the groups only if the
        /// data was built with totals consistent with Sales.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor xcolumn)
        {
            // ShowEntire keeps the grand-total block on a single page.
            xcolumn.Item().ShowEntire().Table(TotalTable =>
            {
                // Step 1: define columns
                TotalTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(12, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                });

                TotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text("Total Líquido").ParagraphSpacing(20f).AlignRight().Bold();
                TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(Data.NetTotal.ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text("Desconto Cliente").ParagraphSpacing(20f).AlignRight().Bold();
                TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(Data.DiscountTotal.ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text("Total Imposto").ParagraphSpacing(20f).AlignRight().Bold();
                TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(Data.TaxTotal.ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text("Total Ilíquido").ParagraphSpacing(20f).AlignRight().Bold();
                TotalTable.Cell().PaddingBottom(3).PaddingRight(5).Text(Data.FinalTotal.ToMoney() ?? "").ParagraphSpacing(20f).AlignRight();
                TotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
            });
        }
    }
}
