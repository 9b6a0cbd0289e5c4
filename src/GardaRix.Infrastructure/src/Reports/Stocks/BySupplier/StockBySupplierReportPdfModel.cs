/*
 * Lays out the stock-by-supplier report body as one centred column with a section for each
 * distinct Customer value, in order of first appearance. Each section prints the Customer heading,
 * a rule, a seven-column table with one row per entry, a spacer and a record count. Unlike the
 * by-article layout, nothing is merged or totalled and no row is coloured by stock level. Values
 * print as they come, and the row shading alternates and restarts in each section.
 */
using GardaRix.Application.Features.Reports.Stocks;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Stocks.BySupplier
{
    /// <summary>
    /// The data passes to the base model, and DesignBody reads it back through Data.
    /// </summary>
    public class StockBySupplierReportPdfModel(StockReportData data)
        : ReportPdfModel<StockReportData>(data)
    {
        protected override string Title => "Stock por Fornecedor";

        protected override string Subtitle => null;

        protected override void DesignBody(PageDescriptor page)
        {
            // Sections are grouped on Customer; entries with a null Customer form one group headed
            // by an empty string.
            var articlesBySupplierGroups = Data.Articles.GroupBy(x => x.Customer);
            page.Content().AlignCenter().Column(columnDescriptor =>
            {
                // Each group becomes one section in the page's single content column.
                foreach (var articlesBySupplierGroup in articlesBySupplierGroups)
                {
                    columnDescriptor.Item().Text(articlesBySupplierGroup.Key ?? "").FontSize(12).Bold();
                    columnDescriptor.Item().LineHorizontal(0.5f).LineColor(Colors.Black);

                    columnDescriptor.Item().Table(ItemsTable =>
                    {
                        ItemsTable.ColumnsDefinition(col =>
                        {
                            // The seven fixed widths total 18 cm, so the header and every row must
                            // each supply exactly seven cells in this order.
                            col.ConstantColumn(2, Unit.Centimetre);     // Data
                            col.ConstantColumn(2, Unit.Centimetre);     // Código
                            col.ConstantColumn(4, Unit.Centimetre);     // Designação
                            col.ConstantColumn(3, Unit.Centimetre);     // Número de serie
                            col.ConstantColumn(3, Unit.Centimetre);     // Número do documento
                            col.ConstantColumn(2, Unit.Centimetre);     // Preco de compra
                            col.ConstantColumn(2, Unit.Centimetre);     // Quantidade
                        });

                        // header
                        ItemsTable.Header(header =>
                        {
                            // Only this header cell sets Height(15), and it indents its text with
                            // ParagraphFirstLineIndentation(3), while the other header cells have
                            // no left padding.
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
                                .Text("Código").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Designação").Bold();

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
                                .Text("Número do Doc.").Bold();

                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .Text("Preço Compra").Bold();

                            // Right padding and right alignment place Qnt over the right-aligned
                            // quantities.
                            header.Cell()
                                .BorderBottom(.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Background(Colors.Grey.Lighten3)
                                .PaddingRight(3)
                                .AlignMiddle()
                                .Text("Qnt").Bold().AlignRight();
                        });

                        // Starting at 2 makes each section's first row white (2 % 2 == 0) and the
                        // next one Lighten4.
                        int counter = 2;

                        // The group is iterated directly, so rows keep the order of Articles and
                        // every entry becomes its own row, with no merging by code or designation.
                        foreach (var article in articlesBySupplierGroup)
                        {
                            // The shading depends only on the counter, never on the row's values.
                            var backgroundColor = counter % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                            // String interpolation applies Date's default formatting and turns a
                            // null into an empty cell, so this cell needs no ?? fallback; body
                            // cells carry no horizontal padding, unlike the header text.
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text($"{article.Date}");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.Code ?? "");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.Designation ?? "");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.SerialNumber ?? "");
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.DocumentNumber ?? "");
                            // PurchasePrice and Quantity both go through ToMoney, with an empty
                            // string used if it returns null.
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.PurchasePrice.ToMoney() ?? "");
                            // Right alignment matches the Qnt header; this is the seventh cell,
                            // which closes the row.
                            ItemsTable.Cell().Background(backgroundColor).AlignMiddle().PaddingVertical(2).Text(article.Quantity.ToMoney() ?? "").AlignRight();

                            counter++;
                        }
                    });

                    // Here the 15-point spacer comes before the record count, so the count sits
                    // below a gap after the table.
                    columnDescriptor.Item().Height(15);
                    // Count() equals the number of rows printed, since each entry in the group
                    // produces exactly one row.
                    columnDescriptor.Item().PaddingLeft(0).PaddingBottom(3).Text($"Número de Registos : {articlesBySupplierGroup.Count()}").ParagraphSpacing(20).AlignRight();
                }
            });
        }
    }
}
