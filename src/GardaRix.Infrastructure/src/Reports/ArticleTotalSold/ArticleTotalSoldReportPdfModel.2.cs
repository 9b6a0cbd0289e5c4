/*
 * Lays out the article-total-sold report body with QuestPDF. Sales rows are split into sections by
 * SubfamilyCode. Each section gets a heading, a six-column table with one row per distinct Article
 * value, and a footer with the record count and subtotals. After the last section,
 * DesignFinalTable adds a single grand-totals table. Those grand totals are read from precomputed
 * fields on the report data, not summed from the rows. Title, Subtitle and DesignBody are
 * overrides supplied to the ReportPdfModel base.
 */
using GardaRix.Application.Features.Reports.ArticleTotalSold;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.ArticleTotalSold;

/// <summary>
/// Modelo PDF para o relatório de Total de Artigo Vendido.
/// </summary>
public class ArticleTotalSoldReportPdfModel : ReportPdfModel<ArticleTotalSoldReportData>
{
    public ArticleTotalSoldReportPdfModel(ArticleTotalSoldReportData data)
        : base(data)
    {
    }

    protected override string Title => "Total de Artigo Vendido";

    /// <summary>
    /// The dates are interpolated with no format specifier, so their text is whatever the date
    /// values' default ToString produces.
    /// </summary>
    protected override string Subtitle
        => $"Filtro: [ Data inicial '{Data.StartDate}' , Data Final: '{Data.EndDate}']";

    protected override void DesignBody(PageDescriptor page)
    {
        page.Content().AlignCenter().Column(column =>
        {
            // Agrupar por SubfamilyCode
            var subfamilyGroups = Data.Sales.GroupBy(x => x.SubfamilyCode);

            // GroupBy keeps first-appearance order, so sections follow the order of Data.Sales
            // with no sorting. The heading takes Family and Subfamily from the first row of the
            // group only. The (int) cast truncates the summed quantity, so a sum of 7.5 shows as
            // 7.
            foreach (var articlesBySubfamilyCodeGroup in subfamilyGroups)
            {
                // Cabeçalho de cada Subfamília
                column.Item().Text($"{articlesBySubfamilyCodeGroup.First().Family} / " +
                    $"{articlesBySubfamilyCodeGroup.First().Subfamily} " +
                    $"({(int)articlesBySubfamilyCodeGroup.Sum(s => s.Quantity)})")
                    .FontSize(16);

                column.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                
                // Tabela detalhada por artigo
                column.Item().Table(itemsTable =>
                {
                    // Definição de colunas
                    itemsTable.ColumnsDefinition(col =>
                    {
                        // The six widths (8 + 5 × 2 = 18 cm) must stay in step with the six header
                        // cells, the six cells per data row and the six footer cells. Cells fill
                        // the columns left to right in the order they are added.
                        col.ConstantColumn(8, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);
                    });

                    // Cabeçalho da tabela
                    itemsTable.Header(header =>
                    {
                        // The header cells map to Designação, Quantidade, Preço, Total Liq.,
                        // T.Imp. and T.Ilíq. QuestPDF repeats a table Header on each page the
                        // table breaks across.
                        header.Cell()
                            .Height(15, Unit.Point)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .PaddingLeft(5)
                            .AlignMiddle()
                            .Text("Designação")
                            .Bold();

                        header.Cell()
                            .Height(15, Unit.Point)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignRight()
                            .AlignMiddle()
                            .Text("Quantidade")
                            .Bold();

                        header.Cell()
                            .Height(15, Unit.Point)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignCenter()
                            .AlignMiddle()
                            .Text("Preço")
                            .Bold();

                        header.Cell()
                            .Height(15, Unit.Point)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .Text("Total Liq.")
                            .Bold();

                        header.Cell()
                            .Height(15, Unit.Point)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .Text("T.Imp.")
                            .Bold();

                        // PaddingRight(5) and AlignRight match the last data column, so the header
                        // text lines up with the right-aligned amounts below.
                        header.Cell()
                            .Height(15, Unit.Point)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingRight(5)
                            .Text("T.Ilíq.")
                            .AlignRight()
                            .Bold();
                    });

                    // Linhas de dados
                    int i = 2;
                    // Rows are keyed on the Article value itself, so different articles sharing
                    // the same designation merge into one row. A null Article forms its own group
                    // and prints as empty text.
                    foreach (var articlesByArticleCodeGroup in articlesBySubfamilyCodeGroup.GroupBy(x => x.Article))
                    {
                        // The counter starts at 2 and is post-incremented. The first row evaluates
                        // 2 % 2 == 0 and is white, the second evaluates 3 and is Grey.Lighten5,
                        // and so on alternately.
                        var background = i++ % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;

                        itemsTable.Cell().Background(background).AlignMiddle().Padding(2).PaddingLeft(5)
                            .Text(articlesByArticleCodeGroup.Key ?? "");
                        // Quantity goes through ToMoney like the amounts, so it prints in the same
                        // number format. The ?? "" keeps a null result from reaching Text.
                        itemsTable.Cell().Background(background).AlignMiddle().Padding(2)
                            .Text(articlesByArticleCodeGroup.Sum(q => q.Quantity).ToMoney() ?? "").AlignRight();
                        // Price is taken from the last row of the group in input order, not
                        // averaged. If an article sold at two prices, only the last-listed one
                        // appears.
                        itemsTable.Cell().Background(background).AlignMiddle().Padding(2)
                            .Text(articlesByArticleCodeGroup.Last().Price.ToMoney() ?? "").AlignCenter();
                        itemsTable.Cell().Background(background).AlignMiddle().Padding(2)
                            .Text(articlesByArticleCodeGroup.Sum(tn => tn.NetTotal).ToMoney() ?? "");
                        itemsTable.Cell().Background(background).AlignMiddle().Padding(2)
                            .Text(articlesByArticleCodeGroup.Sum(t => t.TaxTotal).ToMoney() ?? "");
                        itemsTable.Cell().Background(background).AlignMiddle().Padding(2).PaddingRight(5)
                            .Text(articlesByArticleCodeGroup.Sum(tf => tf.FinalTotal).ToMoney() ?? "").AlignRight();
                    }

                    // Subtotal
                    itemsTable.Cell().ColumnSpan(6).Height(7, Unit.Point);
                    // The footer row is preceded by a 7 pt spacer spanning all six columns, so
                    // this label cell starts a fresh row in the first column.
                    itemsTable.Cell().AlignMiddle().Padding(2).PaddingLeft(5)
                        .Text("Número de Registos").Bold()
                        .AlignRight();
                    // The count uses the same Article grouping as the data rows, so it equals the
                    // number of rows printed above in this section.
                    itemsTable.Cell().AlignMiddle().Padding(2)
                        .Text($"{articlesBySubfamilyCodeGroup.GroupBy(d => d.Article).Count()}")
                        .Bold();
                    // "Subtotal" sits in the price column, and the next three cells sum the whole
                    // section's net, tax and final totals. The section's quantity total appears
                    // only in the heading.
                    itemsTable.Cell().AlignMiddle().Padding(2).PaddingRight(15)
                        .Text("Subtotal").Bold();
                    itemsTable.Cell().AlignMiddle().Padding(2)
                        .Text(articlesBySubfamilyCodeGroup.Sum(x => x.NetTotal).ToMoney() ?? "")
                        .Bold();
                    itemsTable.Cell().AlignMiddle().Padding(2)
                        .Text(articlesBySubfamilyCodeGroup.Sum(x => x.TaxTotal).ToMoney() ?? "")
                        .Bold();
                    itemsTable.Cell().AlignMiddle().Padding(2).PaddingRight(5)
                        .Text(articlesBySubfamilyCodeGroup.Sum(x => x.FinalTotal).ToMoney() ?? "")
                        .AlignRight()
                        .Bold();
                });

                column.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
            }

            // Tabela final de totais
            DesignFinalTable(column);
        });
    }

    /// <summary>
    /// The eight widths add up to 18 cm, the same width as the section tables. A 7 cm blank span
    /// leaves net, tax and final at 12–18 cm, lined up under the section tables' last three
    /// columns. ShowEntire keeps the whole table together on one page instead of splitting it.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        // Tabela de totais finais
        columnDescriptor.Item().ShowEntire().Table(totalTable =>
        {
            totalTable.ColumnsDefinition(col =>
            {
                // The cells fill one row: a 3-column blank, "Totais", quantity, net, tax and
                // final, giving 3 + 5 = 8 columns. The trailing 3-column spacer then starts a
                // second row.
                col.ConstantColumn(3, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(3, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
                col.ConstantColumn(2, Unit.Centimetre);
            });

            // Cabeçalho dos totais finais
            totalTable.Cell().ColumnSpan(3)
                .Height(15, Unit.Point)
                .ExtendHorizontal();
                
            totalTable.Cell()
                .AlignTop()
                .PaddingVertical(2)
                .PaddingHorizontal(2)
                .PaddingRight(15)
                .Text("Totais").AlignRight().Bold();

            // The grand quantity comes from Data.SalesItemsTotalQuantity, not from summing Sales.
            // It is formatted with ToMoney and centred.
            totalTable.Cell()
                .AlignTop()
                .PaddingVertical(2)
                .PaddingHorizontal(2)
                .Text(Data.SalesItemsTotalQuantity.ToMoney() ?? "").AlignCenter().Bold();

            totalTable.Cell()
                .AlignTop()
                .PaddingVertical(2)
                .PaddingHorizontal(2)
                .Text(Data.NetTotal.ToMoney() ?? "").Bold();

            totalTable.Cell()
                .AlignTop()
                .PaddingVertical(2)
                .PaddingHorizontal(2)
                .Text(Data.TaxTotal.ToMoney() ?? "").Bold();

            totalTable.Cell()
                .AlignTop()
                .PaddingVertical(2)
                .PaddingHorizontal(2)
                .PaddingRight(5)
                .Text(Data.FinalTotal.ToMoney() ?? "").AlignRight().Bold();

            // This spacer adds 25 pt of space below the totals row.
            totalTable.Cell().ColumnSpan(3)
                .Height(25, Unit.Point)
                .ExtendHorizontal();
        });
    }
}
