/*
 * Lays out the stock-by-article report body as one centred column with a section for each article
 * family, in order of first appearance. Each section prints the family heading, a rule, a
 * five-column table and a record count. Within a family, entries sharing a designation are merged
 * into one row whose stock is the sum of their quantities. That row turns red when the sum falls
 * below the minimum stock. Row shading alternates through a per-table counter, so it restarts
 * white in every family.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.ByArticle;

public class StockByArticleReportPdfModel(StockReportData data)
    : ReportPdfModel<StockReportData>(data)
{
    protected override string Title => "Stock por Artigo";
    protected override string Subtitle => null;

    /// <summary>
    /// Every family section is added to a single page content column, so sections follow one
    /// another down the pages.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        // GroupBy keeps families in the order their first entry appears in Articles; entries with
        // a null Family form their own group, printed under an empty heading.
        var articlesByFamilyGroups = Data.Articles.GroupBy(x => x.Family);

        page.Content().AlignCenter().Column(columnDescriptor =>
        {
            foreach (var articlesByFamilyGroup in articlesByFamilyGroups)
            {
                columnDescriptor.Item().Text(articlesByFamilyGroup.Key ?? "").FontSize(12).Bold();
                columnDescriptor.Item().LineHorizontal(0.5f).LineColor(Colors.Black);

                columnDescriptor.Item().Table(ItemsTable =>
                {
                    ItemsTable.ColumnsDefinition(col =>
                    {
                        // The fixed widths add up to 18 cm, and cells fill these five columns left
                        // to right, so a new column needs a header cell and a row cell in the same
                        // position.
                        col.ConstantColumn(2, Unit.Centimetre);     // Código
                        col.ConstantColumn(7, Unit.Centimetre);     // Designação
                        col.ConstantColumn(3, Unit.Centimetre);     // Subfamlia
                        col.ConstantColumn(3, Unit.Centimetre);     // Stock mínimo
                        col.ConstantColumn(3, Unit.Centimetre);     // Total Stock
                    });

                    // header
                    ItemsTable.Header(header =>
                    {
                        // QuestPDF repeats this header on each page the table spans; only this
                        // first cell sets an explicit height.
                        header.Cell()
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Height(15)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingLeft(3)
                            .Text("Código").Bold();

                        header.Cell()
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingLeft(3)
                            .Text("Designação").Bold();

                        header.Cell()
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingLeft(3)
                            .Text("Subfamília do artigo").Bold();

                        header.Cell()
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingLeft(3)
                            .Text("Stock mínimo").Bold();

                        // Right padding and right alignment line this header up with the totals
                        // printed below it.
                        header.Cell()
                            .BorderBottom(.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .PaddingRight(3)
                            .AlignMiddle()
                            .Text("Total Stock").Bold().AlignRight();
                    });
                                        
                    // Entries are merged by Designation only, so two entries with the same
                    // designation but different codes print as one row.
                    var articles = articlesByFamilyGroup.GroupBy(x => x.Designation);

                    // Starting at 2 makes the first row white (2 % 2 == 0) and the second
                    // Lighten4.
                    int counter = 2;
                    foreach (var item in articles)
                    {
                        // Code, designation, subfamily and minimum stock come from the group's
                        // first entry; the other entries contribute only their Quantity.
                        var article = item.First();

                        var foreColor = Colors.Black;

                        var totalStock = item.Sum(x => x.Quantity);

                        // The test is strictly below: with minimum 5, quantities 3 and 1 give 4
                        // and turn the row red, while a total of exactly 5 stays black.
                        if (totalStock < article.MinimumStock)
                        {
                            foreColor = Colors.Red.Medium;
                        }

                        var backgroundColor = counter % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                        // Each iteration adds five cells, which completes exactly one table row,
                        // and they share one background and font colour.
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(article.Code ?? "").FontColor(foreColor);
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(article.Designation ?? "").FontColor(foreColor);
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(article.Subfamily ?? "").FontColor(foreColor);

                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(article.MinimumStock.ToMoney() ?? "").FontColor(foreColor);

                        // The same sum as totalStock is recomputed here and right-aligned under
                        // Total Stock.
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(item.Sum(x => x.Quantity).ToMoney() ?? "").FontColor(foreColor).AlignRight();
                        counter++;
                    }
                });

                // Count() counts the family's entries rather than merged rows, so three entries
                // under two designations print 3.
                columnDescriptor.Item().PaddingLeft(0).PaddingBottom(3).Text($"Número de Registos : {articlesByFamilyGroup.Count()}").ParagraphSpacing(20).AlignRight();
                // An empty 15-point item separates this family from the next heading.
                columnDescriptor.Item().Height(15);
            }
        });
    }
}
