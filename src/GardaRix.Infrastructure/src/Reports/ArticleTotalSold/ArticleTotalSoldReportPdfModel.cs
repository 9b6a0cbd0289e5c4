/*
 * Lays out a per-article sales report with QuestPDF by overriding the title, subtitle and body of
 * ReportPdfModel. The body is one centred column. It holds a six-column items table with one row
 * per entry of Data.Sales, then a totals table pushed to the bottom of the page. Both tables are
 * 18 cm wide, so their right edges line up. Money values go through ToMoney, and an empty string
 * is shown when that gives null.
 */
using GardaRix.Application.Features.Reports.ArticleTotalSold;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.ArticleTotalSold
{
    /// <summary>
    /// Per-article sales report. It uses the same layout pattern as the company billing report: an
    /// items table followed by a bottom-pinned totals block.
    /// </summary>
    public class ArticleTotalSoldReportPdfModel : ReportPdfModel<ArticleTotalSoldReportData>
    {

        /// <summary>
        /// Data, read throughout this class, is not declared here and comes from ReportPdfModel.
        /// </summary>
        public ArticleTotalSoldReportPdfModel(ArticleTotalSoldReportData data) : base(data)
        {
        }

        protected override string Title => "Relatório de Vendas por Artigo";

        /// <summary>
        /// The dates are interpolated with their default formatting. The quotes, spaces and commas
        /// around them are literal text.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate} ' , Data Final: ' {Data.EndDate}' ]";

        protected override void DesignBody(PageDescriptor page)
        {

            // AlignCenter centres the fixed 18 cm column on the page content area.
            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    columnDescriptor.Item().Table(itemsTable =>
                    {
                        itemsTable.ColumnsDefinition(col =>
                        {
                            // These widths sum to 18 cm, the width of the header and footer
                            // and of the 12 + 3 + 3 cm totals block; keep the six headers and six
                            // row cells in this order.
                            col.ConstantColumn(5f, Unit.Centimetre);
                            col.ConstantColumn(2f, Unit.Centimetre);
                            // The four 2.75 cm columns hold, in order, price without taxes, price
                            // with taxes, tax total and total.
                            col.ConstantColumn(2.75f, Unit.Centimetre);
                            col.ConstantColumn(2.75f, Unit.Centimetre);
                            col.ConstantColumn(2.75f, Unit.Centimetre);
                            col.ConstantColumn(2.75f, Unit.Centimetre);
                        });
                        // Header
                        itemsTable.Header(header =>
                        {

                            // The first line is indented by 3 points so the article header does
                            // not touch the cell's left edge.
                            header.Cell()
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .Text("Artigo")
                                    .Bold()
                                    .ParagraphFirstLineIndentation(3);

                            // The numeric headers are right-aligned, like the numbers beneath
                            // them, so each label sits over its values.
                            header.Cell()
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingRight(0)
                                .Text("Quantidade").Bold().AlignRight();
                            header.Cell()
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingRight(0)
                                .Text("Preço s/ Impostos").Bold().AlignRight();
                            header.Cell()
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingRight(0)
                                .Text("Preço c/ Impostos").Bold().AlignRight();
                            header.Cell()
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingRight(0)
                                .Text("Total Impostos").Bold().AlignRight();
                            header.Cell()
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingRight(0)
                                .Text("Total").Bold().AlignRight();
                        });

                        // Starting at 2 makes the first row white, then rows alternate with light
                        // grey (2 white, 3 grey, 4 white...).
                        int i = 2;
                        // Each sale must add exactly six cells, matching the six header columns.
                        foreach (var date in Data.Sales)
                        {

                            // An even counter gives white and an odd one gives light grey.
                            var backgroundColor = i % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                            // ShowEntire keeps a cell from being split across pages, so a long
                            // article name moves to the next page whole.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                                .Text(date.Name);

                            // Quantity is printed with its plain ToString, not ToMoney.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text((date.Quantity).ToString()).AlignRight();

                            // The net total fills the price-without-taxes column. With NetTotal 10
                            // and TaxTotal 2.30, the next cell shows the money form of 12.30.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.NetTotal.ToMoney() ?? "").AlignRight();

                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text((date.NetTotal + date.TaxTotal).ToMoney() ?? "").AlignRight();
                            // The price with taxes above is the sum of net and tax, computed here
                            // rather than read from the data.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.TaxTotal.ToMoney() ?? "").AlignRight();

                            // FinalTotal is read from the data, so it is not computed from the
                            // cells before it.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text((date.FinalTotal).ToMoney() ?? "").AlignRight();
                            // Incremented once per sale, so the colours alternate by row and not
                            // by cell.
                            i++;
                        }
                    });



                    // Added as the column's second item, so the totals come after the items table.
                    DesignFinalTable(columnDescriptor);
                });

        }

        /// <summary>
        /// Same totals layout as the company billing report; values sit in the last 3 cm column.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            // ExtendVertical makes this item take the space left on the page, and AlignBottom
            // places the table at its foot. ShowEntire keeps the whole totals block on one page.
            columnDescriptor.Item()
            .ExtendVertical()
         .AlignBottom()
         .ShowEntire()
         .Table(totalTable =>
         {

             // 12 + 3 + 3 cm gives 18 cm, the same as the items table. Each label spans the first
             // two columns (15 cm), and each value fills the last column.
             totalTable.ColumnsDefinition(col =>
             {
                 col.ConstantColumn(12, Unit.Centimetre);
                 col.ConstantColumn(3, Unit.Centimetre);
                 col.ConstantColumn(3, Unit.Centimetre);
             });

             // An empty 15-point row across all three columns separates the totals from the items.
             totalTable.Cell().ColumnSpan(3).ExtendHorizontal().Height(15);

             // Each total is a pair of cells: a bold label spanning two columns, then its value.
             totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
             .PaddingBottom(3)
             .PaddingLeft(0)
             .Text("Número Total de Registos no Período").Bold().ParagraphSpacing(20).AlignRight();
             // Uses Data.TotalRecords rather than Sales.Count, so it can differ from the number of
             // rows listed.
             totalTable.Cell()
             .PaddingBottom(3)
             .PaddingLeft(0)
             .Text($"{Data.TotalRecords}")
             .ParagraphSpacing(20)
             .AlignRight();


             totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
             .PaddingBottom(3)
             .PaddingLeft(0)
             .Text("Total líquido no Período").Bold().ParagraphSpacing(20).AlignRight();

             // Net total of the period, formatted like the row values.
             totalTable.Cell()
             .PaddingBottom(3)
             .PaddingLeft(0)
             .Text(Data.NetTotal.ToMoney() ?? "")
             .ParagraphSpacing(20)
             .AlignRight();


             totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
            .PaddingBottom(3)
            .PaddingLeft(0)
            .Text("Valor total de impostoso período").Bold().ParagraphSpacing(20).AlignRight();

             // Tax total of the period.
             totalTable.Cell()
             .PaddingBottom(3)
             .PaddingLeft(0)
             .Text(Data.TaxTotal.ToMoney() ?? "")
             .ParagraphSpacing(20)
             .AlignRight();


             //total geral
             totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
            .PaddingBottom(3)
            .PaddingLeft(0)
            .Text("Valor total faturado no Período").Bold().ParagraphSpacing(20).AlignRight();

             // Final total of the period, the last value before the closing blank row.
             totalTable.Cell()
             .PaddingBottom(3)
             .PaddingLeft(0)
             .Text(Data.FinalTotal.ToMoney() ?? "")
             .ParagraphSpacing(20)
             .AlignRight();

             // fim
             totalTable.Cell().ColumnSpan(3).ExtendHorizontal().Height(25);//fundo do fim
         });



        }
    }
}
