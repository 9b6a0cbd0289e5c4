/*
 * Lays out the body of the stock movements report by grouping movements by calendar day. Each day
 * gets a bold date heading, a rule and a five-column table of document number, date and time,
 * article code, article and quantity, with alternating row shading. Unlike the warehouse report, a
 * single record count covering all movements is printed once, after the last day's table.
 */
using GardaRix.Application.Features.Reports.Stocks.Movements;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.Movements;

public class StockMovementsReportPdfModel : ReportPdfModel<StockMovementsReportData>
{
    public StockMovementsReportPdfModel(StockMovementsReportData data) : base(data)
    {

    }
    protected override string Title => "Movimentos de Stock";
    protected override string Subtitle => null;

    protected override void DesignBody(PageDescriptor page)
    {
        // The day key comes from the Date value as stored, with no ToLocalTime conversion, while
        // the Date cell below shows the local-time value. Groups follow the order in which each
        // day first appears in Data.Movements.
        var movementsByDateGroups = Data.Movements.GroupBy(x => DateOnly.FromDateTime(x.Date));

        page.Content().AlignCenter().Column(columnDescriptor =>
        {
            foreach (var movementsByDateGroup in movementsByDateGroups)
            {
                // String interpolation formats the DateOnly key with the current culture's short
                // date pattern.
                columnDescriptor.Item().Text($"{movementsByDateGroup.Key}").FontSize(12).Bold();
                columnDescriptor.Item().LineHorizontal(0.5f).LineColor(Colors.Black);

                columnDescriptor.Item().Table(ItemsTable =>
                {
                    ItemsTable.ColumnsDefinition(col =>
                    {
                        // The fixed widths total 18 cm (3+3+3+6+3).
                        col.ConstantColumn(3, Unit.Centimetre);  // Número do Doc.
                        col.ConstantColumn(3, Unit.Centimetre);  // Data
                        col.ConstantColumn(3, Unit.Centimetre);  // Código
                        col.ConstantColumn(6, Unit.Centimetre);  // Designação
                        col.ConstantColumn(3, Unit.Centimetre);  // Qnt
                    });

                    ItemsTable.Header(header =>
                    {
                        // Header cells use the same 3-point left padding as the body cells (right
                        // padding for Qnt), so values line up under their headings.
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Height(15).Background(Colors.Grey.Lighten3).PaddingLeft(3).AlignMiddle().Text("Número do Doc.").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingLeft(3).AlignMiddle().Text("Data").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingLeft(3).AlignMiddle().Text("Código").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingLeft(3).AlignMiddle().Text("Designação").Bold();
                        header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingRight(3).AlignMiddle().Text("Qnt").Bold().AlignRight();
                    });

                    // Starting at 2 and resetting for each day makes every day's first row white,
                    // with following rows alternating with Grey.Lighten4.
                    int rowItemNumber = 2;
                    foreach (var movementsByDateGroupItem in movementsByDateGroup)
                    {
                        var backgroundColor = rowItemNumber % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                        // ShowEntire keeps each cell's content whole on one page instead of
                        // letting QuestPDF split it across a page break.
                        ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text(movementsByDateGroupItem.DocumentNumber ?? "");

                        // Shows the full date and time after ToLocalTime, formatted by the current
                        // culture.
                        ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text($"{movementsByDateGroupItem.Date.ToLocalTime()}");

                        ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text($"{movementsByDateGroupItem.ArticleCode ?? ""}");
                        ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(3).Text($"{movementsByDateGroupItem.Article ?? ""}");

                        ItemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(3).Text($"{movementsByDateGroupItem.Quantity.ToMoney() ?? ""}").AlignRight();

                        rowItemNumber++;
                    }
                });

                // A 15-point spacer follows each day's table, including the last one, before the
                // total.
                columnDescriptor.Item().Height(15);
            }

            // Data.Movements.Count covers every movement rather than one day, so the figure equals
            // the number of rows across all tables.
            columnDescriptor.Item().PaddingBottom(3).PaddingLeft(0).Text($"Número de Registos : {Data.Movements.Count}").ParagraphSpacing(20).AlignRight();
        });
    }
}
