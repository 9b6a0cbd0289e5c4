/*
 * Lays out the body of the sales-by-tax-by-article-type PDF, with the title and subtitle given
 * here for the base ReportPdfModel to use. DesignBody groups the sales rows by tax percentage.
 * Each group gets a heading, a divider, a four-column table of per-row totals with a currency
 * suffix, and a closing totals row summed over that group. Groups appear in the order in which
 * each percentage first occurs in Data.Sales, because GroupBy keeps first-occurrence order.
 */
using GardaRix.Application.Features.Reports.SalesByTax.SalesByTaxByArticleType;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTax.SalesByTaxByArticleType;

public class SalesByTaxByArticleTypeReportPdfModel : ReportPdfModel<SalesByTaxByArticleTypeReportData>
{
    public SalesByTaxByArticleTypeReportPdfModel(SalesByTaxByArticleTypeReportData data)
        : base(data) { }

    protected override string Title => "Vendas por Taxa IVA";
    /// <summary>
    /// Both dates are interpolated with their type's default string form, so no date format is
    /// applied here.
    /// </summary>
    protected override string Subtitle =>
        $"Filtro: [ Data inicial '{Data.StartDate}' , Data Final: '{Data.EndDate}' ]";

    protected override void DesignBody(PageDescriptor page)
    {
            page.Content()

                .AlignCenter()
                .Column(columnDescriptor =>
                {

                    // Rows with rates 23, 6 and 23 give two groups: 23 with two rows, then 6 with
                    // one.
                    foreach (var salesGroup in Data.Sales.GroupBy(x => x.TaxPercentage))
                    {
                        if (salesGroup != null)
                        {
                            // The group key is printed in its default numeric form, followed by a
                            // percent sign.
                            columnDescriptor.Item().Text($"Tipo de Taxa : {salesGroup.Key} %").FontSize(13).Bold();

                            columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                            columnDescriptor.Item().Table(ItemsTable =>
                            {

                                // The four fixed widths total 18 cm and fix the cell count per
                                // row. Each row below adds exactly four cells, or a single cell
                                // spanning all four columns, so the grid stays aligned.
                                ItemsTable.ColumnsDefinition(col =>
                                {
                                    col.ConstantColumn(6, Unit.Centimetre);
                                    col.ConstantColumn(4, Unit.Centimetre);
                                    col.ConstantColumn(4, Unit.Centimetre);
                                    col.ConstantColumn(4, Unit.Centimetre);

                                });

                                // A QuestPDF table header is repeated at the top of each page the
                                // table continues onto.
                                ItemsTable.Header(header =>
                                {
                                    header.Cell().Height(15)
                                     .AlignMiddle().PaddingLeft(5).Text("Tipo Documento").Bold();
                                    header.Cell().Height(15)
                                     .AlignMiddle().PaddingLeft(3).Text("Total Líquido").Bold();
                                    header.Cell().Height(15)
                                     .AlignMiddle().PaddingLeft(3).Text("Total Imposto").Bold();
                                    header.Cell().Height(15)
                                     .AlignMiddle().PaddingRight(5).Text("Total Final").Bold().AlignRight();
                                });

                                // This is a blank 7-point spacer row spanning all four columns,
                                // which separates the header from the data rows.
                                ItemsTable.Cell().ColumnSpan(4).ExtendHorizontal().Height(7);

                                var count = 2;
                                foreach (var s in salesGroup)
                                {

                                    var color = count % 2 == 0 ? Colors.White : Colors.White;

                                    // ShowEntire moves a cell whole to the next page rather than
                                    // splitting it. A null DocumentType prints as empty text.
                                    ItemsTable.Cell().Background(color)
                                             .ShowEntire()
                                             .AlignMiddle()
                                             .PaddingVertical(2)
                                             .PaddingLeft(5).Text(s.DocumentType ?? "");

                                    // Each amount is formatted by ToMoney, and the row's own
                                    // Currency is appended to it.
                                    ItemsTable.Cell().Background(color)
                                             .ShowEntire()
                                             .AlignMiddle()
                                             .PaddingVertical(2)
                                             .PaddingLeft(3).Text(s.NetTotal.ToMoney() + " " + s.Currency);

                                    ItemsTable.Cell().Background(color)
                                             .ShowEntire()
                                             .AlignMiddle()
                                             .PaddingVertical(2)
                                             .PaddingLeft(3).Text(s.TaxTotal.ToMoney() + " " + s.Currency);

                                    ItemsTable.Cell().Background(color)
                                             .ShowEntire()
                                             .AlignMiddle()
                                             .PaddingVertical(2)
                                             .PaddingRight(5).Text(s.FinalTotal.ToMoney() + " " + s.Currency).AlignRight();

                                    count++;

                                }

                                ItemsTable.Cell().ColumnSpan(4).ExtendHorizontal().Height(7);

                                // The totals row adds up the group's rows with Sum. It shows no
                                // currency suffix and adds amounts whatever each row's Currency
                                // is.
                                ItemsTable.Cell().AlignTop().PaddingVertical(2).PaddingLeft(5).Text("Totais").Bold();
                                ItemsTable.Cell().AlignTop().PaddingVertical(2).Text(salesGroup.Sum(x => x.NetTotal).ToMoney() ?? "").Bold();
                                ItemsTable.Cell().AlignTop().PaddingVertical(2).Text(salesGroup.Sum(x => x.TaxTotal).ToMoney() ?? "").Bold();
                                ItemsTable.Cell().AlignTop().PaddingVertical(2).PaddingRight(5).Text(salesGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").Bold().AlignRight();
                             });
                        }
                        // The divider is added after every group, so the last group also ends with
                        // a line.
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);
                    }
                });
        }
    }
