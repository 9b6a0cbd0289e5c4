/*
 * Renders the detailed sales-by-date report as PDF bytes. The generator first checks for sales and
 * returns the shared no-content PDF when there are none. Otherwise it hands the data to the model.
 * The model's DesignBody groups sales by calendar day and draws, for each day, a heading with the
 * sale count, an eight-column table with one row per sale item, and a subtotal row. After the last
 * day, DesignFinalTable appends a grand-total table. That table reads the totals already held on
 * the report data rather than adding up the rows drawn above.
 */
using System;
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByDate;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByDate
{
    public class SalesByDateDetailedReportPdfGenerator : ISalesByDateDetailedReportPdfGenerator
    {
        /// <summary>
        /// Empty input is caught here, so the model is only built when there is at least one sale
        /// to group. Count() is used only to decide whether any sale exists.
        /// </summary>
        public byte[] GeneratePdf(SalesByDateReportData data)
        {
            var hasSales = data.Sales.Count() > 0;
            if (!hasSales)
                return new NoContentPdfModel().GeneratePdf();

            return new SalesByDateDetailedReportPdfModel(data).GeneratePdf();
        }
    }

    /// <summary>
    /// Supplies the title, subtitle and body overrides for ReportPdfModel, working on the report
    /// data passed to the base constructor.
    /// </summary>
    public class SalesByDateDetailedReportPdfModel : ReportPdfModel<SalesByDateReportData>
    {
        public SalesByDateDetailedReportPdfModel(SalesByDateReportData data)
            : base(data)
        { }
        protected override string Title => "Vendas por Dia (Detalhado)";
        /// <summary>
        /// StartDate and EndDate are printed with their default string formatting, and the spaces
        /// inside the quotes are part of the printed text.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}  ' , Data Final: '  {Data.EndDate}' ]";

        protected override void DesignBody(PageDescriptor page)
        {
            page.Content().AlignCenter().Column(columnDescriptor =>
            {
                // DateOnly.FromDateTime drops the time of day, so sales at 09:00 and 17:30 on the
                // same day fall into one group. LINQ GroupBy keeps groups in the order their first
                // sale appears in Data.Sales, so days are not sorted here.
                foreach (var salesByDateGroup in Data.Sales.GroupBy(x => DateOnly.FromDateTime(x.Date)))
                {
                    // The count is the number of sales in the day, not the number of item rows; a
                    // day with 3 sales gets "(3) " followed by the date.
                    columnDescriptor
                        .Item()
                        .Text($"({salesByDateGroup.Count().ToString()})" + $" {salesByDateGroup.Key}")
                        .FontSize(16);

                    columnDescriptor
                        .Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);

                    columnDescriptor.Item().Table(itemsTable =>
                    {
                        // The eight widths must match the eight header cells and the eight cells
                        // each item row adds. QuestPDF fills cells left to right and wraps after
                        // the last column, so an extra or missing cell shifts every later cell.
                        // The widths here add up to 17.5 cm.
                        itemsTable.ColumnsDefinition(col =>
                        {
                            col.ConstantColumn(2.5f, Unit.Centimetre); // Data
                            col.ConstantColumn(2.5f, Unit.Centimetre); // Num.Doc
                            col.ConstantColumn(2f, Unit.Centimetre); // Cód
                            col.ConstantColumn(3.5f, Unit.Centimetre); // Designação
                            col.ConstantColumn(2f, Unit.Centimetre); // Qt
                            col.ConstantColumn(2f, Unit.Centimetre); // T.Liq
                            col.ConstantColumn(1f, Unit.Centimetre); // T.Imp
                            col.ConstantColumn(2f, Unit.Centimetre); // T.Ilíq
                        });

                        // QuestPDF repeats a table header on every page the table spans, so a long
                        // day keeps its column titles after a page break.
                        itemsTable.Header(header =>
                        {
                            header
                            .Cell().Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingLeft(5)
                            .Text("Data.").Bold();

                            header
                            .Cell().Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .AlignCenter()
                            .Text("Num.Doc.").Bold();

                            header
                            .Cell().Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .Text("Código").Bold();

                            header
                            .Cell().Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .Text("Designação").Bold();

                            header
                            .Cell().Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .AlignCenter()
                            .Text("Quantidade").Bold();

                            header
                            .Cell().Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .Text("Total Liq.").Bold();

                            header
                            .Cell()
                            .Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .Text("T.Imp.").Bold();

                            header
                            .Cell()
                            .Height(15)
                            .BorderBottom(0.6f)
                            .BorderColor(Colors.Grey.Darken3)
                            .Background(Colors.Grey.Lighten3)
                            .AlignMiddle()
                            .PaddingRight(5)
                            .Text("T.Ilíq.").AlignRight().Bold();
                        });

                        // i starts at 2 and is reset for every day, so each day's first item row
                        // is white, then Lighten5, then white again (i = 2, 3, 4).
                        int i = 2;
                        foreach (var sale in salesByDateGroup)
                        {
                            // A sale with null Items adds no rows but is still counted in the day
                            // heading and in the Número de Registos cell.
                            if (sale.Items is not null)
                            {
                                foreach (var item in sale.Items)
                                {
                                    var backgroundColor = i%2==0 ? Colors.White : Colors.Grey.Lighten5;
                                    // The Data column shows the sale's MovementStartTime in local
                                    // time, not the Date used for grouping. Every item of a sale
                                    // repeats that time and the document number. ShowEntire keeps
                                    // each cell from being split across a page break.
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingLeft(5).Text($"{sale.MovementStartTime.ToLocalTime()}");
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(sale.DocumentNumber ?? "");
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Code ?? "");
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Article ?? "");
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.Quantity.ToMoney() ?? "").AlignCenter();
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.NetTotal.ToMoney() ?? "");
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).Text(item.TaxTotal.ToMoney() ?? "");
                                    itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2).PaddingRight(5).Text(item.FinalTotal.ToMoney() ?? "").AlignRight();
                                    i++;
                                }
                            }
                        }

                        //Linha de Totais
                        itemsTable.Cell().ColumnSpan(8).Height(7);
                        // After the spacer that spans all 8 columns, these eight cells fill
                        // exactly one row: label, sales count, blank, "Subtotal" label, then the
                        // quantity and three money totals under columns 5 to 8.
                        itemsTable.Cell().AlignMiddle().PaddingLeft(5).Text("Número de Registos").Bold();
                        itemsTable.Cell().AlignMiddle().PaddingRight(15).Text($"{salesByDateGroup.Count()}").Bold().AlignRight();
                        itemsTable.Cell().AlignMiddle().Text(" ");
                        itemsTable.Cell().AlignMiddle().PaddingRight(15).Text("Subtotal").Bold().AlignRight();
                        // Quantity is summed over the items, with null Items counted as 0; items
                        // of quantity 2 and 3 plus a sale with null Items give 5. The net, tax and
                        // final subtotals below are summed from the sales' own totals, not from
                        // the item values.
                        var x = salesByDateGroup.Sum(x => x.Items?.Sum(x1 => x1.Quantity) ?? 0);
                        itemsTable.Cell().AlignMiddle().Text($"{x.ToMoney()}").Bold().AlignCenter();
                        itemsTable.Cell().AlignMiddle().Text($"{salesByDateGroup.Sum(x => x.NetTotal).ToMoney()}").Bold();
                        itemsTable.Cell().AlignMiddle().Text($"{salesByDateGroup.Sum(x => x.TaxTotal).ToMoney()}").Bold();
                        itemsTable.Cell().AlignMiddle().PaddingRight(5).Text($"{salesByDateGroup.Sum(x => x.FinalTotal).ToMoney()}").Bold().AlignRight();
                    });

                    columnDescriptor
                        .Item()
                        .PaddingVertical(7)
                        .LineHorizontal(0.5f)
                        .LineColor(Colors.Black);
                }
                // Called once, after every day has been drawn and in the same column, so the grand
                // totals follow the last day's closing line.
                DesignFinalTable(columnDescriptor);
            });
        }

        /// <summary>
        /// ShowEntire keeps this whole table on one page. Its figures come from
        /// SalesItemsTotalQuantity, NetTotal, TaxTotal and FinalTotal on the report data.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            columnDescriptor
                .Item()
                .ShowEntire()
                .Table(totalTable =>
                {
                    totalTable.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(3, Unit.Centimetre); //Data
                        col.ConstantColumn(2, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(2, Unit.Centimetre);//Qt
                        col.ConstantColumn(2, Unit.Centimetre); //T.Liq
                        col.ConstantColumn(2, Unit.Centimetre); // T.Imp
                        col.ConstantColumn(2, Unit.Centimetre);//T.Ilíq
                    });

                    // This empty cell spans three columns, which pushes "Totais" into column 4.
                    // The four values then land in columns 5 to 8, like the subtotal row of each
                    // day.
                    totalTable
                        .Cell()
                        .ColumnSpan(3)
                        .Height(15)
                        .ExtendHorizontal();
                    totalTable
                        .Cell()
                        .AlignTop()
                        .PaddingVertical(2)
                        .PaddingRight(15)
                        .Text("Totais")
                        .Bold()
                        .AlignRight();

                    totalTable
                        .Cell()
                        .AlignTop()
                        .PaddingVertical(2)
                        .Text(Data.SalesItemsTotalQuantity.ToMoney() ?? "")
                        .Bold()
                        .AlignCenter();

                    totalTable
                        .Cell()
                        .AlignTop()
                        .PaddingVertical(2)
                        .Text(Data.NetTotal.ToMoney() ?? "")
                        .Bold();

                    totalTable
                        .Cell()
                        .AlignTop()
                        .PaddingVertical(2)
                        .Text(Data.TaxTotal.ToMoney() ?? "")
                        .Bold();

                    totalTable
                        .Cell()
                        .AlignTop()
                        .PaddingVertical(2)
                        .PaddingRight(5)
                        .Text(Data.FinalTotal.ToMoney() ?? "")
                        .Bold()
                        .AlignRight();

                    // After the eight cells above fill the first row, this three-column cell
                    // starts a new row, and its height 25 leaves space below the totals.
                    totalTable
                        .Cell()
                        .ColumnSpan(3)
                        .Height(25)
                        .ExtendHorizontal();
                });
        }
    }
}
