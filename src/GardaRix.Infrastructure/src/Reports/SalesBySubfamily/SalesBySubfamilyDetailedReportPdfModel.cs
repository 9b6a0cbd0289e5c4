/*
 * Lays out a detailed sales-by-subfamily PDF with QuestPDF: the base ReportPdfModel gets the
 * report data, and this subclass supplies the title, a date-range subtitle and the page body.
 * DesignBody groups Data.Sales by SubfamilyCode. For each group it writes a family/subfamily
 * heading, a ruled line and an eight-column table of sale rows, ending with a record count and
 * subtotals. After all groups, DesignFinalTable adds one table of grand totals, which are read
 * from the report data's total properties rather than summed from the rows here.
 */
using System.Linq;
using GardaRix.Infrastructure.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesBySubfamily;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesBySubfamily
{
    /// <summary>
    /// The layout code reads everything from the Data property filled by the base constructor, so
    /// the data passed in must already hold both the sale rows and the precomputed grand totals.
    /// </summary>
    public class SalesBySubfamilyDetailedReportPdfModel : ReportPdfModel<SalesBySubfamilyReportData>
    {
        protected override string Title => "Vendas por família/subfamília (Detalhado)";

        /// <summary>
        /// The dates are inserted with their default string conversion, so how they look depends on
        /// the current culture.
        /// </summary>
        protected override string Subtitle =>
            $"Filtro: [ Data inicial '{Data.StartDate}      ' , Data Final: '      {Data.EndDate}' ]";

        public SalesBySubfamilyDetailedReportPdfModel(SalesBySubfamilyReportData data) : base(data) { }

        /// <summary>
        /// If Data.Sales is empty, no group sections are drawn, but the grand-totals table is still
        /// added with whatever totals Data holds.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {
            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    // LINQ GroupBy keeps groups in the order their first row appears, so section
                    // order follows the incoming row order, not the subfamily codes. Rows with the
                    // same SubfamilyCode but different families end up in one section.
                    foreach (var salesBySubfamilyGroup in Data.Sales.GroupBy(x => x.SubfamilyCode))
                    {
                        // The heading takes its family and subfamily names from the group's first
                        // row only. A group always has at least one row, so First cannot throw
                        // here.
                        var firstItem = salesBySubfamilyGroup.First();

                        // Subtitle - Subfamily
                        columnDescriptor.Item().Text($"({firstItem.FamilyCode} {firstItem.Family} / {firstItem.Subfamily} " + "").FontSize(16);
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                        // Table
                        columnDescriptor.Item().Table(ItemsTable =>
                        {
                            // The eight widths add up to 17.5 cm. Every row below must add exactly
                            // eight cells, because the table fills cells left to right and wraps
                            // after the eighth. A missing or extra cell would shift every later
                            // value into the wrong column.
                            ItemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(2, Unit.Centimetre);
                                col.ConstantColumn(3.5f, Unit.Centimetre);
                                col.ConstantColumn(2, Unit.Centimetre);
                                col.ConstantColumn(2, Unit.Centimetre);
                                col.ConstantColumn(1, Unit.Centimetre);
                                col.ConstantColumn(2, Unit.Centimetre);

                            });

                            // QuestPDF repeats table header cells at the top of each page the
                            // table continues onto, so each continued section keeps its column
                            // captions.
                            ItemsTable.Header(header =>
                            {
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().PaddingLeft(5).Text("Data.").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().AlignCenter().Text("Num.Doc.").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().PaddingLeft(5).Text("Código").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().PaddingLeft(5).Text("Designação").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().AlignCenter().Text("Quantidade").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().PaddingLeft(5).Text("Total Liq.").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().PaddingLeft(5).Text("T.Imp.").Bold();
                                header.Cell().Height(15).Background(Colors.Grey.Lighten3).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).AlignMiddle().PaddingRight(5).Text("T.Ilíq.").Bold().AlignRight();
                            });

                            // Starting at 2 makes the first row white, then rows alternate: count
                            // 2 gives white, 3 gives light grey, 4 gives white, and so on.
                            int count = 2;
                            foreach (var sale in salesBySubfamilyGroup)
                            {
                                var color = count % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;

                                // ShowEntire stops a cell's content from being split across a page
                                // break. The eight cells follow the header order: date, document
                                // number, code, description, quantity, net, tax, final.
                                var cell = ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(5);

                                // ToLocalTime converts using the time zone of the machine that
                                // renders the PDF, so the same data can print different times on
                                // different servers.
                                cell.Text($"{sale.MovementStartTime.ToLocalTime()}");

                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.DocumentNumber ?? "");

                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.ArticleCode ?? "");

                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.Article ?? "");

                                // The ?? "" fallback means a null from ToMoney prints an empty
                                // cell instead of failing.
                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.Quantity.ToMoney() ?? "").AlignCenter();

                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.NetTotal.ToMoney() ?? "");


                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .Text(sale.TaxTotal.ToMoney() ?? "");


                                ItemsTable.Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingRight(5)
                                    .Text(sale.FinalTotal.ToMoney() ?? "")
                                    .AlignRight();

                                count++;
                            }

                            // This single cell spans all eight columns, so it takes up a whole row
                            // as a 7-point gap before the footer.
                            ItemsTable.Cell().ColumnSpan(8).Height(7);

                            // The label, the count and the blank cell fill columns one to three.
                            // Together with the five subtotal cells that follow, they make exactly
                            // one eight-cell row.
                            ItemsTable.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                            var countCell = ItemsTable.Cell().PaddingRight(15);
                            countCell.Text($"{salesBySubfamilyGroup.Count()}").AlignRight().Bold();

                            // This blank cell pads the third column so that "Subtotal" lands in
                            // the description column and each sum sits under its own column.
                            ItemsTable.Cell().Text(" ");

                            ItemsTable.Cell().PaddingRight(15).Text("Subtotal").Bold().AlignRight();
                            // The subtotals are summed from this group's rows only. For example,
                            // rows with quantities 2 and 3 give a subtotal of 5.
                            ItemsTable.Cell().Text(salesBySubfamilyGroup.Sum(x => x.Quantity).ToMoney() ?? "").Bold().AlignCenter();
                            ItemsTable.Cell().Text(salesBySubfamilyGroup.Sum(x => x.NetTotal).ToMoney() ?? "").Bold();
                            ItemsTable.Cell().Text(salesBySubfamilyGroup.Sum(x => x.TaxTotal).ToMoney() ?? "").Bold();
                            ItemsTable.Cell().PaddingRight(5).Text(salesBySubfamilyGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").Bold().AlignRight();
                        });

                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                    }

                    // This runs after the loop and inside the same column, so the grand totals
                    // always come after the last subfamily section.
                    DesignFinalTable(columnDescriptor);

                });
        }

        /// <summary>
        /// The column widths here (18 cm in total) differ from the section tables, so the totals
        /// line up only roughly with the section columns above them.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor xcolumn)
        {
            // ShowEntire keeps the whole totals table on one page instead of splitting it.
            xcolumn.Item()
                 .ShowEntire()
                 .Table(TotalTable =>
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

                     // This empty cell spans the first three columns and sets the 15-point height
                     // of the first row. That pushes "Totais" into column four and the four
                     // amounts into columns five to eight.
                     TotalTable
                     .Cell().ColumnSpan(3)
                     .Height(15)
                     .ExtendHorizontal();

                     TotalTable.Cell()
                     .AlignTop()
                     .PaddingRight(15)
                     .Text("Totais")
                     .Bold()
                     .AlignRight();


                     // Here there is no ?? fallback; C# string concatenation turns a null from
                     // ToMoney into an empty string, so the cell shows just the trailing space.
                     TotalTable.Cell()
                     .AlignTop()
                     .Text(Data.SalesItemsTotalQuantity.ToMoney() + " ")
                     .Bold()
                     .AlignCenter();

                     TotalTable.Cell()
                     .AlignTop()
                     .Text(Data.NetTotal.ToMoney() ?? "")
                     .Bold();

                     TotalTable.Cell()
                     .AlignTop()
                     .Text(Data.TaxTotal.ToMoney() ?? "")
                     .Bold();


                     TotalTable.Cell()
                     .AlignTop()
                     .PaddingRight(5)
                     .Text(Data.FinalTotal.ToMoney() ?? "")
                     .Bold().AlignRight();

                     // These cells start a new row, because the previous row has used all eight
                     // columns. The cell spans three columns to add 25 points of space below the
                     // totals.
                     TotalTable
                     .Cell().ColumnSpan(3)
                     .Height(25)
                     .ExtendHorizontal();
                 });
        }
    }
}
