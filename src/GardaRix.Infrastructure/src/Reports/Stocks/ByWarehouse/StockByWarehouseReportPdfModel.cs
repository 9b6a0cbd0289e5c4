/*
 * Lays out the body of the warehouse stock report, with articles grouped by warehouse. Each group
 * gets a bold heading, a horizontal rule, a five-column table with a grey header and alternately
 * shaded rows, and a right-aligned record count for that warehouse. The grouping is built once,
 * and the QuestPDF column callback walks it to emit one block per warehouse.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.ByWarehouse;

public class StockByWarehouseReportPdfModel : ReportPdfModel<StockReportData>
{
    public StockByWarehouseReportPdfModel(StockReportData data) : base(data)
    {

    }
    protected override string Title => "Stock em Armazém";
    protected override string Subtitle => null;

    protected override void DesignBody(PageDescriptor page)
    {
        // GroupBy keeps the groups in the order each warehouse first appears, and keeps each
        // group's items in their original order, so the PDF follows the order of Data.Articles.
        // Articles with a null warehouse form a group of their own.
        var articlesByWarehouseGroups = Data.Articles.GroupBy(x => x.Warehouse);

        page.Content().AlignCenter().Column(columnDescriptor =>
        {
            foreach (var articlesByWarehouseGroup in articlesByWarehouseGroups)
            {
                // A null warehouse key is printed as an empty heading.
                columnDescriptor.Item().Text(articlesByWarehouseGroup.Key ?? "").FontSize(12).Bold();
                columnDescriptor.Item().LineHorizontal(0.5f).LineColor(Colors.Black);

                columnDescriptor.Item().Table(ItemsTable =>
                {
                    ItemsTable.ColumnsDefinition(col =>
                    {
                        // The fixed widths total 18 cm (2+7+3+3+3). Widening any column adds to
                        // that total rather than shrinking the others.
                        col.ConstantColumn(2, Unit.Centimetre);  // Código
                        col.ConstantColumn(7, Unit.Centimetre);  // Designação
                        col.ConstantColumn(3, Unit.Centimetre);  // Localização
                        col.ConstantColumn(3, Unit.Centimetre);  // Número de Série
                        col.ConstantColumn(3, Unit.Centimetre);  // Qnt
                    });

                    ItemsTable.Header(header =>
                    {
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Height(15).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Código").Bold().ParagraphFirstLineIndentation(3); ;
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Designação").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Localização").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Número de Série").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingRight(0).AlignMiddle().Text("Qnt").Bold().AlignRight();
                    });

                    // Starting at 2 makes the first row even, so it is white. Rows 2, 3 and 4 get
                    // white, Grey.Lighten4 and white. The counter resets for each warehouse, so
                    // every table starts white.
                    int rowItemNumber = 2;
                    foreach (var articlesByWarehouseGroupItem in articlesByWarehouseGroup)
                    {
                        var backgroundColor = rowItemNumber % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{articlesByWarehouseGroupItem.Code ?? ""}");
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{articlesByWarehouseGroupItem.Designation ?? ""}");
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{articlesByWarehouseGroupItem.Location ?? ""}");
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{articlesByWarehouseGroupItem.SerialNumber ?? ""}");
                        // The quantity is formatted by ToMoney and right-aligned to sit under the
                        // right-aligned Qnt header.
                        ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{articlesByWarehouseGroupItem.Quantity.ToMoney() ?? ""}").AlignRight();

                        rowItemNumber++;
                    }
                });

                // Count() enumerates the group again, so this is the record count for this
                // warehouse alone.
                columnDescriptor.Item().PaddingBottom(3).PaddingLeft(0).Text($"Número de Registos : {articlesByWarehouseGroup.Count()}").ParagraphSpacing(20).AlignRight();

                // An empty spacer 15 points high separates this warehouse's block from the next
                // one.
                columnDescriptor.Item().Height(15);
            }
        });
    }
}
