/*
 * Lays out the sales-by-document-type report with QuestPDF. Sales are grouped by document type,
 * and each group gets a heading with its row count, a rule, an item table, a block of group totals
 * and a closing rule. After the group loop, a grand-total block for the whole report is added.
 * Title and subtitle come from overrides of the base ReportPdfModel, and the data passed to the
 * constructor is read back through Data. DesignFinalTable is called only from DesignBody, after
 * the loop, so the grand totals always come last.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByDocumentType;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDocumentType;
public class SalesByDocumentTypeReportPdfModel : ReportPdfModel<SalesByDocumentTypeReportData>
{
    public SalesByDocumentTypeReportPdfModel(SalesByDocumentTypeReportData data) : base(data)
    {
    }

    protected override string Title => "Vendas por tipo de documento fiscal";
    protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}   ' , Data Final: '   {Data.EndDate}' ]";
    /// <summary>
    /// Every group and the final totals are items of one centered column, so they flow down the
    /// page in that order.
    /// </summary>
    protected override void DesignBody(PageDescriptor page)
    {
        page.Content().AlignCenter().Column(columnDescriptor =>
        {
            // Groups appear in the order each document type first occurs in Data.Sales; GroupBy
            // does not sort them.
            foreach (var salesByDocumentTypeGroup in Data.Sales.GroupBy(x => x.DocumentType))
            {
                // Every row in a group shares the grouping key, so the first row's DocumentType is
                // the group key itself.
                var documentName = salesByDocumentTypeGroup.First().DocumentType;
                // The heading puts the row count before the name; a group of three rows for type X
                // reads "(3) X".
                columnDescriptor
                    .Item()
                    .Text($"({salesByDocumentTypeGroup.Count()})" + $" {documentName}")
                    .FontSize(16);
                columnDescriptor
                    .Item()
                    .PaddingVertical(7)
                    .LineHorizontal(0.5f)
                    .LineColor(Colors.Black);
                columnDescriptor.Item().Table(itemsTable =>
                {

                    // Column widths are 3+3+6+3+3 = 18 cm. The totals tables below also total
                    // 12+3+3 = 18 cm, so their value column lines up under the last item column.
                    itemsTable.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(6, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                    });
                    // QuestPDF repeats a table's header on each page the table spans, so long
                    // groups keep their column titles.
                    itemsTable.Header(header =>
                    {
                        header.Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingLeft(5)
                                .Text("N\u00famero do Doc.")
                                .Bold();
                        header.Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .AlignCenter()
                                .Text("Data")
                                .Bold();
                        header.Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Nome")
                                .Bold();
                        header.Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("NIF")
                                .Bold();
                        // Unlike the other header cells, this one pads on the right and aligns
                        // right, matching the money values beneath it.
                        header.Cell()
                                .Height(15)
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .PaddingRight(5)
                                .AlignMiddle()
                                .Text("Total Ilíquido")
                                .AlignRight()
                                .Bold();
                    });
                    // Starting at 2 makes the first row even, so rows alternate white, light grey,
                    // white, and so on within each group.
                    var counter = 2;
                    foreach (var item in salesByDocumentTypeGroup)
                    {
                        // Despite its name, this value is used only as the row background, not as
                        // the text color.
                        var textColor = counter % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;
                        // Cells fill the five columns in order, so each row must add exactly five
                        // cells, or later rows shift columns.
                        itemsTable.Cell().Background(textColor).PaddingVertical(2).AlignMiddle().PaddingLeft(5).Text(item.DocumentNumber ?? "");
                        // The date is shown in the local time zone of the machine rendering the
                        // PDF, using the default DateTime text form.
                        itemsTable.Cell().Background(textColor).PaddingVertical(2).AlignMiddle().Text($"{item.Date.ToLocalTime()}");
                        itemsTable.Cell().Background(textColor).PaddingVertical(2).AlignMiddle().Text(item.Customer ?? "");
                        itemsTable.Cell().Background(textColor).PaddingVertical(2).AlignMiddle().Text(item.CustomerFiscalNumber ?? "");
                        // Rows show only FinalTotal; net, discount and tax appear just in the
                        // group totals below.
                        itemsTable.Cell().Background(textColor).PaddingVertical(2).AlignMiddle().PaddingRight(5).Text(item.FinalTotal.ToMoney() ?? "").AlignRight();
                        counter++;
                    }
                });
                // ShowEntire keeps the whole totals block on one page, moving it to the next page
                // rather than splitting it.
                columnDescriptor.Item().ShowEntire().Table(groupTotalTable =>
                {
                    // The first column is 12 cm, matching the 3+3+6 cm of the first three item
                    // columns.
                    groupTotalTable.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(12, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                    });
                    // This empty full-width cell adds a 15-point gap between the item rows and the
                    // totals.
                    groupTotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                    //Total Liquido
                    groupTotalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).PaddingRight(5).Text("Total Líquido")
                            .ParagraphSpacing(20)
                            .AlignRight()
                            .Bold();
                    // Each group figure is summed over that group's rows only, for example
                    // NetTotal values 10 and 15 give 25.
                    groupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByDocumentTypeGroup.Sum(x => x.NetTotal).ToMoney() ?? "")
                            .ParagraphSpacing(20)
                            .AlignRight();

                    //Desconto Cliente
                    groupTotalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).PaddingRight(5).Text("Desconto Cliente")
                            .ParagraphSpacing(20)
                            .AlignRight()
                            .Bold();
                    groupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByDocumentTypeGroup.Sum(x => x.DiscountTotal).ToMoney() ?? "")
                            .ParagraphSpacing(20)
                            .AlignRight();

                    //Total Imposto
                    groupTotalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).PaddingRight(5).Text("Total Imposto")
                            .ParagraphSpacing(20)
                            .AlignRight()
                            .Bold();
                    groupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByDocumentTypeGroup.Sum(x => x.TaxTotal).ToMoney() ?? "")
                            .ParagraphSpacing(20)
                            .AlignRight();

                    //Total Ilíquido
                    groupTotalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).PaddingRight(5).Text("Total Ilíquido")
                            .ParagraphSpacing(20)
                            .AlignRight()
                            .Bold();
                    groupTotalTable.Cell().PaddingBottom(3).PaddingLeft(0).PaddingRight(5).Text(salesByDocumentTypeGroup.Sum(x => x.FinalTotal).ToMoney() ?? "")
                            .ParagraphSpacing(20)
                            .AlignRight();

                    // This empty cell adds a 25-point gap after the totals, before the closing
                    // rule.
                    groupTotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
                });
                columnDescriptor
                    .Item()
                    .PaddingVertical(7)
                    .LineHorizontal(0.5f)
                    .LineColor(Colors.Black);



            }
            // Runs after every group, inside the same column.
            DesignFinalTable(columnDescriptor);
        });
    }

    /// <summary>
    /// Uses the same 12/3/3 cm layout as the group totals, but its cells carry no right padding, so
    /// values sit flush with the 18 cm edge.
    /// </summary>
    private void DesignFinalTable(ColumnDescriptor columnDescriptor)
    {
        //Total Group
        columnDescriptor.Item().ShowEntire().Table(totalTable =>
        {
            totalTable.ColumnsDefinition(col =>
            {
                col.ConstantColumn(12, Unit.Centimetre);
                col.ConstantColumn(3, Unit.Centimetre);
                col.ConstantColumn(3, Unit.Centimetre);
            });
            // This spacer matches the 15-point gap at the top of each group total.
            totalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
            //Total Liquido
            totalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).Text("Total Líquido")
                    .ParagraphSpacing(20)
                    .AlignRight()
                    .Bold();
            // These first three grand totals come from report-level fields on Data, not from
            // summing the rows.
            totalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.NetTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20)
                    .AlignRight();

            //Desconto Cliente
            totalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).Text("Desconto Cliente")
                    .ParagraphSpacing(20)
                    .AlignRight()
                    .Bold();
            totalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.DiscountTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20)
                    .AlignRight();

            //Total Imposto
            totalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).Text("Total Imposto")
                    .ParagraphSpacing(20)
                    .AlignRight()
                    .Bold();
            totalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.TaxTotal.ToMoney() ?? "")
                    .ParagraphSpacing(20)
                    .AlignRight();

            //Total Ilíquido
            totalTable.Cell().ColumnSpan(2).PaddingBottom(3).ExtendHorizontal().PaddingLeft(0).Text("Total Ilíquido")
                    .ParagraphSpacing(20)
                    .AlignRight()
                    .Bold();
            // Unlike the three lines above, this grand total is summed over every row in
            // Data.Sales.
            totalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.Sales.Sum(x => x.FinalTotal).ToMoney() ?? "")
                    .ParagraphSpacing(20)
                    .AlignRight();
            // This cell leaves a 25-point gap after the grand totals.
            totalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
        });
    }
}
