/*
 * Builds the body of a PDF report of sales by VAT rate and article class. The title and subtitle
 * are overrides of the ReportPdfModel base, which holds the report data in Data. Sales are grouped
 * first by TaxPercentage and then, within each group, by ArticleClass. Each rate gets a heading, a
 * rule and a four-column table with one row per class and a closing totals row.
 */
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleClass;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTax.SalesByTaxByArticleClass;
public class SalesByTaxByArticleClassReportPdfModel : ReportPdfModel<SalesByTaxByArticleClassReportData>
{
    public SalesByTaxByArticleClassReportPdfModel(SalesByTaxByArticleClassReportData data) : base(data)
    {
    }

    protected override string Title => "Vendas por Taxa IVA / Classe de Artigo";
    /// <summary>
    /// The start and end dates appear with their default string formatting, padded by the literal
    /// spaces inside the quotes.
    /// </summary>
    protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}      ' , Data Final: '      {Data.EndDate}' ]";

    protected override void DesignBody(PageDescriptor page)
    {
        page.Content().AlignCenter().Column(coloumnDescriptor =>
        {

            // LINQ GroupBy keeps groups in order of first appearance, so sections follow the order
            // of Data.Sales rather than a sorted rate order.
            foreach (var salesByTaxPercentageGroup in Data.Sales.GroupBy(x => x.TaxPercentage))
            {
                if (salesByTaxPercentageGroup is not null)
                {
                    coloumnDescriptor.Item().Text($"Tipo de Taxa : {salesByTaxPercentageGroup.Key} %").FontSize(13).Bold();
                    coloumnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                    coloumnDescriptor.Item().Table(ItemsTable =>
            {
                ItemsTable.ColumnsDefinition(col =>
                {
                    // The fixed widths add up to 18 cm, and the article-class name column is the
                    // widest.
                    col.ConstantColumn(6, Unit.Centimetre);
                    col.ConstantColumn(4, Unit.Centimetre);
                    col.ConstantColumn(4, Unit.Centimetre);
                    col.ConstantColumn(4, Unit.Centimetre);
                });

                ItemsTable.Header(header =>
                {
                    header.Cell().Height(15).AlignMiddle().PaddingLeft(5).Text("Classe de Artigo").Bold();
                    header.Cell().Height(15).AlignMiddle().Text("Total Líquido").Bold();
                    header.Cell().Height(15).AlignMiddle().Text("Total Imposto").Bold();
                    header.Cell().Height(15).AlignMiddle().PaddingRight(5).Text("Total Final").Bold().AlignRight();
                });

                // This empty cell spans all four columns, leaving a 7-point gap between the header
                // and the first data row.
                ItemsTable.Cell().ColumnSpan(4).ExtendHorizontal().Height(7);



                // The currency label comes from the group's first sale and is shown on every class
                // row of that section. First cannot throw here because a GroupBy group always has
                // at least one element.
                var currency = salesByTaxPercentageGroup.First().Currency;
                var backgroundCounter = 2;

                // Cells fill the table left to right, so each class adds exactly four cells, one
                // full row. For example, two class "A" sales with NetTotal 10 and 5 give a single
                // "A" row showing a net total of 15.
                foreach (var salesByArticleClass in salesByTaxPercentageGroup.GroupBy(x=>x.ArticleClass))
                {
                    var background = backgroundCounter % 2 == 0 ? Colors.White : Colors.White;
                    // A null article class is grouped under a null key and shown as an empty name.
                    ItemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(5).Text(salesByArticleClass.Key??"");
                    ItemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text($"{salesByArticleClass.Sum(x => x.NetTotal).ToMoney()} {currency}");
                    ItemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text($"{salesByArticleClass.Sum(x => x.TaxTotal)} {currency}");
                    ItemsTable.Cell().Background(background).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(5).Text($"{salesByArticleClass.Sum(x => x.FinalTotal)} {currency}").AlignRight();
                    backgroundCounter++;
                }

                ItemsTable.Cell().ColumnSpan(4).ExtendHorizontal().Height(7);

                // The totals row sums the whole rate group, so each column matches the sum of the
                // class rows above it.
                ItemsTable.Cell().PaddingVertical(2).PaddingLeft(5).AlignTop().Text("Totais").Bold();
                ItemsTable.Cell().PaddingVertical(2).AlignTop().Text(salesByTaxPercentageGroup.Sum(x => x.NetTotal).ToMoney()??"").Bold();
                ItemsTable.Cell().PaddingVertical(2).AlignTop().Text(salesByTaxPercentageGroup.Sum(x => x.TaxTotal).ToMoney()??"").Bold();
                ItemsTable.Cell()
                .PaddingVertical(2)
                .AlignTop()
                .PaddingRight(5)
                .Text($"{salesByTaxPercentageGroup.Sum(x => x.FinalTotal)}")
                .Bold()
                .AlignRight();

            });

                }


                // Each rate section ends with its own horizontal rule.
                coloumnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
            }




        });


    }
}
