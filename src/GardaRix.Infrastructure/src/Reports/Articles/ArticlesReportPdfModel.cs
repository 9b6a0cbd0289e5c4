/*
 * Lays out a PDF price list of articles grouped by family and then by subfamily, using QuestPDF.
 * The shared report base class supplies the title and the report data. DesignBody adds, for each
 * family, a bold heading with its code. Under it, each subfamily gets a heading between two rules
 * and a four-column table. The table shows code, designation, discount and price in striped rows
 * and ends with a record count. A rule after each family separates it from the next.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.Articles;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Articles;

public class ArticlesReportPdfModel : ReportPdfModel<ArticlesReportData>
{
    public ArticlesReportPdfModel(ArticlesReportData data)
        : base(data)
    {
    }

    protected override string Title => "Famílias, Subfamílias e Artigos";
    protected override string Subtitle => null;

    /// <summary>
    /// Everything goes into one centred column, so items stack vertically in the order the loops
    /// add them.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
        => page.Content().AlignCenter().Column(columnDescriptor =>
        {
            // The second GroupBy keys each family grouping by a freshly built sequence, and those
            // sequences compare by reference. Each outer group therefore holds a single family
            // grouping, and the effective nesting is family, then subfamily.
            foreach (var familyGroup in Data.Articles
                .GroupBy(x => x.Family)
                .GroupBy(x => x
                    .GroupBy(articleEntry => articleEntry.Subfamily)
                )
            )
            {
                foreach (var subFamily in familyGroup)
                {

                    // The key here is the Family value from the first GroupBy, so this is the
                    // family name, not a subfamily.
                    var familyName = subFamily.Key;
                    // The code comes from the family's first article; other articles are assumed
                    // to carry the same code and are not checked.
                    var familyCode = subFamily.First().FamilyCode;

                    columnDescriptor.Item().Text($"{familyName} ({familyCode})").FontSize(13).Bold();

                    // Articles of one family are split again by Subfamily, giving one table per
                    // subfamily under the family heading.
                    foreach (var articlesGroup in subFamily.GroupBy(x => x.Subfamily))
                    {
                        var subFamilyName = articlesGroup.Key;
                        var subFolderCode = articlesGroup.First().SubfamilyCode;

                        // A rule above and below the subfamily heading sets it apart from the
                        // table and from the previous subfamily.
                        columnDescriptor.Item()
                            .PaddingVertical(7)
                            .LineHorizontal(0.5f)
                            .LineColor(Colors.Black);

                        columnDescriptor.Item().Text($"{subFamilyName} ({subFolderCode})").FontSize(10).Bold();

                        columnDescriptor.Item()
                            .PaddingVertical(7)
                            .LineHorizontal(0.5f)
                            .LineColor(Colors.Black);

                        columnDescriptor.Item().Table(itemsTable =>
                        {
                            // Fixed widths add up to 18 cm (4 + 8 + 2 + 4), so the table does not
                            // stretch with page width.
                            itemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(4, Unit.Centimetre);
                                col.ConstantColumn(8, Unit.Centimetre);
                                col.ConstantColumn(2, Unit.Centimetre);
                                col.ConstantColumn(4, Unit.Centimetre);
                            });

                            // Cells added inside Header form the header row that QuestPDF repeats
                            // when the table breaks across pages.
                            itemsTable.Header(header =>
                            {
                                header.Cell().Height(15).AlignMiddle().PaddingLeft(5).Text("Código").Bold();
                                header.Cell().Height(15).AlignMiddle().PaddingLeft(3).Text("Designação").Bold();
                                header.Cell().Height(15).AlignMiddle().PaddingLeft(3).Text("Desconto").AlignRight().Bold();
                                header.Cell().Height(15).AlignMiddle().PaddingRight(5).Text("Preço").AlignRight().Bold();
                            });

                            // A blank cell spanning all four columns adds a 7-point gap under the
                            // header.
                            itemsTable.Cell().ColumnSpan(4).Height(7).ExtendHorizontal();

                            // Starting at 2 makes the first row white: 2 % 2 == 0 gives white, 3
                            // gives light grey, 4 white again.
                            int i = 2;
                            foreach (var rowData in articlesGroup)
                            {
                                var bg = i++ % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;

                                // ShowEntire keeps a cell from being split across a page break.
                                // Each row adds four cells that fill the four columns in order.
                                itemsTable.Cell()
                                    .Background(bg)
                                    .ShowEntire()
                                    .AlignTop()
                                    .PaddingVertical(2)
                                    .PaddingLeft(5)
                                    .Text(rowData.Code ?? "");

                                itemsTable.Cell()
                                    .Background(bg)
                                    .ShowEntire()
                                    .AlignTop()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text(rowData.Designation ?? "");

                                itemsTable.Cell()
                                    .Background(bg)
                                    .ShowEntire()
                                    .AlignTop()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text(rowData.Discount.ToMoney() + " %")
                                    .AlignRight();

                                itemsTable.Cell()
                                    .Background(bg)
                                    .ShowEntire()
                                    .AlignTop()
                                    .PaddingVertical(2)
                                    .PaddingRight(5)
                                    .Text($"{rowData.Price.ToMoney()}" ?? "")
                                    .AlignRight();
                            }

                            // Spacer before the count footer, matching the gap under the header.
                            itemsTable.Cell().ColumnSpan(4).Height(7).ExtendHorizontal();

                            // The footer spans the full width and shows how many articles this
                            // subfamily table holds.
                            itemsTable.Cell()
                                .ColumnSpan(4)
                                .Height(16)
                                .AlignMiddle()
                                .PaddingRight(5)
                                .Text($"Número de Registos : {articlesGroup.Count()}")
                                .Bold()
                                .AlignRight();

                            itemsTable.Cell().ColumnSpan(4).Height(7).ExtendHorizontal();
                        });
                    }
                }

                // This rule is added after all subfamilies of a family and marks the end of that
                // family's section.
                columnDescriptor.Item()
                    .PaddingVertical(7)
                    .LineHorizontal(0.5f)
                    .LineColor(Colors.Black);
            }
        });
}
