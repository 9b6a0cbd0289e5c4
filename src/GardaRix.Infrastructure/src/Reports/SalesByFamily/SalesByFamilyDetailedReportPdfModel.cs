/*
 * Lays out the body of the detailed sales-by-family PDF. The sales rows are grouped by family
 * name, and each group gets a heading, a QuestPDF table of its rows with zebra striping, and a
 * subtotal row computed from that group alone. After all groups, a separate totals table prints
 * overall figures read from the report data rather than summed here. The title and subtitle reach
 * the ReportPdfModel base class through property overrides.
 */
using GardaRix.Application.Features.Reports.SalesByFamily;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using System;
using System.Linq;

namespace GardaRix.Infrastructure.Features.Reports.SalesByFamily
{
    public class SalesByFamilyDetailedReportPdfModel : ReportPdfModel<SalesByFamilyReportData>
    {
        public SalesByFamilyDetailedReportPdfModel(SalesByFamilyReportData data) : base(data)
        {
        }

        /// <summary>
        /// Everything goes into one centered column, so the family sections and the final totals
        /// follow one another and flow across pages as QuestPDF lays them out.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {
            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    // Grouping is by the Family name only. GroupBy keeps the input order of rows
                    // within each group and orders groups by their first occurrence.
                    foreach (var salesByFamilyGroup in Data.Sales.GroupBy(x => x.Family))
                    {
                        // The code in the heading comes from the group's first row, so rows that
                        // share a name but differ in code show only that first code.
                        var row = salesByFamilyGroup.First();
                        columnDescriptor.Item().Text($"({row.FamilyCode}) {row.Family}").FontSize(16);
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                        columnDescriptor.Item().Table(itemsTable =>
                        {
                            // Eight fixed columns totalling 17.5 cm. Cells below fill them left to
                            // right, eight per row, so adding or removing one cell shifts every
                            // later value into the wrong column.
                            itemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(2.5f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                                col.ConstantColumn(3.5f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                                col.ConstantColumn(1f, Unit.Centimetre);
                                col.ConstantColumn(2f, Unit.Centimetre);
                            });

                            // Because these cells are declared as the table header, QuestPDF
                            // repeats them on each page this family's table spans.
                            itemsTable.Header(header =>
                            {
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().PaddingLeft(5).Text("Data.").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().AlignCenter().Text("Num.Doc.").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().Text("Código").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().Text("Designação").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().AlignCenter().Text("Quantidade").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().Text("Total Liq.").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().Text("T.Imp.").Bold();
                                header.Cell().Height(15).BorderBottom(0.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3)
                                    .AlignMiddle().PaddingRight(5).Text("T.Ilíq.").Bold().AlignRight();
                            });

                            // Starting at 2 makes the first data row even and so white. The second
                            // row gets Grey.Lighten5, and the colours alternate from there.
                            var itemRowsCounter = 2;
                            foreach (var row in salesByFamilyGroup)
                            {
                                // ShowEntire stops a cell from being split across a page break.
                                // The colour parameter carries the zebra background chosen for the
                                // current row.
                                IContainer CellStyle(IContainer container, Color defaultColor)
                                {
                                    return container
                                        .Background(defaultColor)
                                        .ShowEntire()
                                        .AlignMiddle()
                                        .PaddingVertical(2);
                                }

                                var zebraTableBackgroundColor = itemRowsCounter % 2 == 0
                                        ? Colors.White
                                        : Colors.Grey.Lighten5;

                                // MovementStartTime goes through ToLocalTime and is then formatted
                                // by interpolation, which uses the current culture's date-time
                                // format.
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).PaddingLeft(5).Text($"{row.MovementStartTime.ToLocalTime()}");
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).Text($"{row.DocumentNumber}");
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).Text($"{row.Code}");
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).Text($"{row.Article}");
                                // Quantity is formatted with the same ToMoney helper as the
                                // monetary amounts.
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).Text($"{row.Quantity.ToMoney()}").AlignCenter();
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).Text($"{row.NetTotal.ToMoney()}");
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).Text($"{row.TaxTotal.ToMoney()}");
                                itemsTable.Cell().Element(e => CellStyle(e, zebraTableBackgroundColor)).PaddingRight(5).Text($"{row.FinalTotal.ToMoney()}").AlignRight();
                                itemRowsCounter++;
                            }

                            // A blank 7-point spacer spanning all eight columns separates the data
                            // rows from the subtotal line.
                            itemsTable.Cell().ColumnSpan(8).Height(7);
                            // The subtotal row fills exactly eight cells: the label, the record
                            // count, an empty cell, "Subtotal" under the fourth column, then the
                            // four sums under their data columns.
                            itemsTable.Cell().PaddingLeft(5).Text("Número de Registos").Bold();
                            // Count and each Sum below enumerate only this group, so the figures
                            // cover a single family.
                            itemsTable.Cell().PaddingRight(15).Text($"{salesByFamilyGroup.Count()}").Bold().AlignRight();
                            itemsTable.Cell().Text(" ");
                            itemsTable.Cell().PaddingRight(15).Text($"Subtotal").Bold().AlignRight().Bold();
                            itemsTable.Cell().Text($"{salesByFamilyGroup.Sum(x => x.Quantity).ToMoney()}").Bold().AlignCenter();
                            itemsTable.Cell().Text($"{salesByFamilyGroup.Sum(x => x.NetTotal).ToMoney()}").Bold();
                            itemsTable.Cell().Text($"{salesByFamilyGroup.Sum(x => x.TaxTotal).ToMoney()}").Bold();
                            itemsTable.Cell().PaddingRight(5).Text($"{salesByFamilyGroup.Sum(x => x.FinalTotal).ToMoney()}").Bold().AlignRight();
                        });

                        // A closing rule under each family's table mirrors the one under its
                        // heading.
                        columnDescriptor.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                    }
                    // Called once after the loop, so the grand totals follow the last family. With
                    // no sales rows the loop draws nothing, but this table is still added.
                    DesignFinalTable(columnDescriptor);
                });
        }

        /// <summary>
        /// The grand-total figures come from precomputed properties of the report data, not from
        /// summing the rows. They therefore agree with the subtotals only if that data is
        /// consistent.
        /// </summary>
        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            // ShowEntire keeps the totals table whole, moving it to the next page if it does not
            // fit in the space left.
            columnDescriptor.Item().ShowEntire().Table(totalTable =>
            {
                // These widths total 18 cm. The row places a blank three-column span first, then
                // the label, then four values.
                totalTable.ColumnsDefinition(col =>
                {
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(3, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                    col.ConstantColumn(2, Unit.Centimetre);
                });

                // An empty 15-point cell spanning three columns pushes "Totais" into the fourth
                // column, the same position as "Subtotal" in the family tables.
                totalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
                totalTable.Cell().AlignTop().PaddingRight(15).Text("Totais").Bold().AlignRight();
                totalTable.Cell().AlignTop().Text(Data.SalesItemsTotalQuantity.ToMoney()).Bold().AlignCenter();
                totalTable.Cell().AlignTop().Text(Data.NetTotal.ToMoney()).Bold();
                totalTable.Cell().AlignTop().Text(Data.TaxTotal.ToMoney()).Bold();
                totalTable.Cell().AlignTop().PaddingRight(5).Text(Data.FinalTotal.ToMoney()).Bold().AlignRight();
                // The previous row already filled all eight columns, so this span starts a new
                // row. It adds 25 points of space below the totals.
                totalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
            });
        }

        protected override string Title => "Vendas por Família (Detalhado)";
        /// <summary>
        /// The start and end dates use their default string form, and the spaces inside the quotes
        /// are printed exactly as written.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}    ' , Data Final: '    {Data.EndDate}' ]";
    }
}
