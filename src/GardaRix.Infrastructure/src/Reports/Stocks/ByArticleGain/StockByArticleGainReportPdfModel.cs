/*
 * Lays out a stock valuation PDF with QuestPDF. Data.Articles is grouped by designation, and each
 * group gets a heading with its code, a rule, and an eight-column table with one striped row per
 * article, followed by its record count and total gain. Gain computes each row's value and is
 * reused through Sum for the group total, so the row values and the total come from one formula.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.ByArticleGain
{
    /// <summary>
    /// Renders the serial-numbered stock grouped by article: per unit its purchase (the stock
    /// movement that brought it in) and sale price, and the gain, (sale price - purchase price) x
    /// quantity; each group ends with its row count and gain total.
    /// </summary>
    public class StockByArticleGainReportPdfModel(StockReportData data)
        : ReportPdfModel<StockReportData>(data)
    {
        protected override string Title => "Stock por Artigo (Valorização)";

        protected override string Subtitle => null;

        /// <summary>
        /// Grouping happens once, before the page content is described; an empty Articles list
        /// yields no groups and so no body content.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {
            // Groups appear in order of first occurrence of each designation.
            var articlesByArticleGroups = Data.Articles.GroupBy(x => x.Designation);
            page.Content().AlignCenter().Column(columnDescriptor =>
            {
                foreach (var articlesByArticleGroup in articlesByArticleGroups)
                {
                    // A group is never empty, so First() has an element; the bracketed code comes
                    // from the group's first article only.
                    columnDescriptor.Item().Text($"{articlesByArticleGroup.Key} ({articlesByArticleGroup.First().Code})").FontSize(12).Bold();
                    columnDescriptor.Item().LineHorizontal(0.5f).LineColor(Colors.Black);

                    columnDescriptor.Item().Table(ItemsTable =>
                    {
                        // The eight widths add up to 18 cm, in the order of the header and row
                        // cells below.
                        ItemsTable.ColumnsDefinition(col =>
                        {
                            col.ConstantColumn(2, Unit.Centimetre);     // Data
                            col.ConstantColumn(3, Unit.Centimetre);     // Número de série
                            col.ConstantColumn(3, Unit.Centimetre);     // Fornecedor
                            col.ConstantColumn(2, Unit.Centimetre);     // Número do documento
                            col.ConstantColumn(2, Unit.Centimetre);     // Preço de compra
                            col.ConstantColumn(2, Unit.Centimetre);     // Preço de venda
                            col.ConstantColumn(2, Unit.Centimetre);     // Quantidade
                            col.ConstantColumn(2, Unit.Centimetre);     // Ganho
                        });

                        // Header cells repeat at the top of each page when a group's table spans
                        // pages, and their order matches the column widths above.
                        ItemsTable.Header(header =>
                        {
                            // Only this first header cell sets a height of 15 and a 3-point
                            // first-line indent.
                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Data").Bold().ParagraphFirstLineIndentation(3);

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Número de série").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Fornecedor").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Número do Doc.").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Preço Compra").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Preço Venda").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Qnt").Bold();

                            // The right padding of 3 matches the Gain value cells, so the header
                            // and the figures line up on the right.
                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .PaddingRight(3)
                                .AlignMiddle()
                                .Text("Ganho").Bold().AlignRight();
                        });

                        // Starting at 2 gives the first data row a white background, then rows
                        // alternate with light grey.
                        int counter = 2;

                        // Each article is one row of exactly eight cells. QuestPDF fills cells
                        // left to right, so a missing cell would shift every later value into the
                        // wrong column.
                        foreach (var article in articlesByArticleGroup)
                        {
                            // For example, counter 2 gives white, 3 light grey and 4 white again.
                            var backgroundColor = counter % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                            // The date uses default interpolation formatting with no time-zone
                            // conversion; null text values become empty strings so each cell is
                            // still emitted.
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{article.Date}");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.SerialNumber ?? "");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.Customer ?? "");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.DocumentNumber ?? "");
                            // Both prices and the quantity go through ToMoney, so quantity appears
                            // in the same number format as the money columns.
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.PurchasePrice.ToMoney());
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.Price.ToMoney());
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.Quantity.ToMoney());
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).PaddingRight(3).Text(Gain(article).ToMoney()).AlignRight();

                            counter++;
                        }
                    });

                    // A 15-point spacer separates the table from the group's summary lines.
                    columnDescriptor.Item().Height(15);
                    // Count() is the number of rows, one per article, whatever each article's
                    // quantity.
                    columnDescriptor.Item().PaddingLeft(0).PaddingBottom(3).Text($"Número de Registos : {articlesByArticleGroup.Count()}").ParagraphSpacing(20).AlignRight();
                    // Sum(Gain) reuses the per-row formula, so the total equals the sum of the row
                    // gains before formatting; for example, rows of 5.00 and -2.00 total 3.00.
                    columnDescriptor.Item().PaddingLeft(0).PaddingBottom(3).Text($"Ganho Total : {articlesByArticleGroup.Sum(Gain).ToMoney()}").Bold().AlignRight();
                }
            });
        }

        /// <summary>
        /// Uses decimal arithmetic: price 12.50, purchase price 10.00 and quantity 2 give 5.00, and
        /// a price below the purchase price gives a negative gain.
        /// </summary>
        private static decimal Gain(Article article) => (article.Price - article.PurchasePrice) * article.Quantity;
    }
}
