/*
 * Renders the body of the detailed sales-by-tax report with QuestPDF, splitting Data.Sales into
 * one section per tax percentage. Each section has a heading, a rule, an eight-column table with
 * one row per sale, a footer row with the record count and subtotals, and a closing rule. After
 * the last section, DesignFinalTable adds a grand-totals row read from the report data. All
 * sections share the one column built in DesignBody.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxGroup;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTax.Grouped
{
    public class SalesByTaxGroupDetailedReportPdfModel : ReportPdfModel<SalesByTaxReportData>
    {
        public SalesByTaxGroupDetailedReportPdfModel(SalesByTaxReportData data) : base(data) { }

        protected override string Title => "Vendas por taxa IVA (Detalhado/Agrupado)";
        /// <summary>
        /// Inserts StartDate and EndDate with their default string formatting; the spaces inside
        /// the quotes are printed as part of the text.
        /// </summary>
        protected override string Subtitle =>
             $"Filtro: [ Data inicial '{Data.StartDate}       ' , Data Final: '       {Data.EndDate}' ]";


        protected override void DesignBody(PageDescriptor page)
        {
            page.Content().AlignCenter().Column(xcolumn =>
            {
                // LINQ GroupBy orders the groups by where each rate first appears and keeps the
                // original order of sales inside each group. For example, rates 23, 6, 23 give a
                // 23% section with two rows, then a 6% section.
                var tableGroupedByTaxRate = Data.Sales.GroupBy(x => x.TaxPercentage);

                foreach (var salesByTaxPercentageGroup in tableGroupedByTaxRate)
                {
                    xcolumn.Item().Text($"Taxa de imposto: {salesByTaxPercentageGroup.Key}% ").FontSize(16);
                    xcolumn.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                    // The table has eight fixed columns, 17.5 cm in total. Every row added below
                    // must supply exactly eight cells, because QuestPDF fills cells left to right
                    // and wraps to the next row after the last column.
                    xcolumn.Item().Table(ItemsTable =>
                    {
                        ItemsTable.ColumnsDefinition(col =>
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

                        ItemsTable.Header(header =>
                        {
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(5).Text("Data.").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignCenter().AlignMiddle().Text("Num.Doc.").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Código").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Designação").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignCenter().AlignMiddle().Text("Quantidade").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Total Liq.").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("T.Imp.").Bold();
                            header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().PaddingRight(5).Text("T.Ilíq.").AlignRight().Bold();
                        });

                        // Starting at 2 makes the first sale row white, and later rows alternate
                        // with Lighten5. The counter is declared inside the lambda, so it restarts
                        // for each rate group.
                        int rowIndex = 2;

                        foreach (var sale in salesByTaxPercentageGroup)
                        {
                            var backgroundColor = rowIndex % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;
                            // ShowEntire keeps each cell whole on one page instead of splitting it
                            // at a page break.
                            var cellContent = ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(5);

                            // ToLocalTime shifts the sale date into the time zone of the process
                            // rendering the PDF, and the default date format is then used.
                            cellContent.Text($"{sale.Date.ToLocalTime()}");
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(sale.DocumentNumber ?? "");
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(sale.ArticleCode ?? "");
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(sale.Article ?? "");
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text((sale.Quantity.ToMoney()) ?? "").AlignCenter();
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text((sale.NetTotal.ToMoney()) ?? "");
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text((sale.TaxTotal.ToMoney()) ?? "");
                            ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(5).Text((sale.FinalTotal.ToMoney()) ?? "").AlignRight();
                            rowIndex++;
                        }

                        // This spacer spans all eight columns, so it forms its own row: a 7-point
                        // gap before the footer.
                        ItemsTable.Cell().ColumnSpan(8).Height(7);

                        // The footer row has eight cells. The record count sits under Num.Doc., a
                        // blank under Código, and the Subtotal label under Designação. The sums of
                        // Quantity, NetTotal, TaxTotal and FinalTotal fall under their matching
                        // headers and are taken over the same rows shown above.
                        ItemsTable.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                        ItemsTable.Cell().PaddingRight(15).Text($"{salesByTaxPercentageGroup.Count()}").AlignRight().Bold();
                        ItemsTable.Cell().Text(" ");
                        ItemsTable.Cell().PaddingRight(15).Text("Subtotal").Bold().AlignRight();
                        ItemsTable.Cell().Text((salesByTaxPercentageGroup.Sum(x => x.Quantity).ToMoney()) ?? "").AlignCenter().Bold();
                        ItemsTable.Cell().Text((salesByTaxPercentageGroup.Sum(x => x.NetTotal).ToMoney()) ?? "").Bold();
                        ItemsTable.Cell().Text((salesByTaxPercentageGroup.Sum(x => x.TaxTotal).ToMoney()) ?? "").Bold();
                        ItemsTable.Cell().PaddingRight(5).Text((salesByTaxPercentageGroup.Sum(x => x.FinalTotal).ToMoney()) ?? "").AlignRight().Bold();
                    });

                    xcolumn.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                }

                // This runs once after the loop, so the grand totals follow the last rate section.
                DesignFinalTable(xcolumn);
            });
        }

        /// <summary>
        /// Adds a single totals table to the shared column. ShowEntire moves the whole table to the
        /// next page instead of splitting it.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor xcolumn)
        {
            xcolumn.Item().ShowEntire().Table(TotalTable =>
            {
                TotalTable.ColumnsDefinition(col =>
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

                // The blank span across three columns pushes the Totais label into the fourth
                // column. The quantity, net, tax and final totals then land in columns five to
                // eight, the same positions they hold in the group tables.
                TotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                TotalTable.Cell().AlignTop().PaddingRight(15).Text("Totais").Bold().AlignRight();
                // The quantity total comes from Data.SalesItemsTotalQuantity, and the money totals
                // from Data's NetTotal, TaxTotal and FinalTotal; nothing here sums Data.Sales.
                TotalTable.Cell().AlignTop().Text(Data.SalesItemsTotalQuantity.ToMoney() + " ").AlignCenter().Bold();
                TotalTable.Cell().AlignTop().Text((Data.NetTotal.ToMoney()) ?? "").Bold();
                TotalTable.Cell().AlignTop().Text((Data.TaxTotal.ToMoney()) ?? "").Bold();
                TotalTable.Cell().AlignTop().PaddingRight(5).Text((Data.FinalTotal.ToMoney()) ?? "").AlignRight().Bold();
                // A trailing 25-point blank span starts a new row and leaves space under the
                // totals.
                TotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
            });
        }
    }
}
