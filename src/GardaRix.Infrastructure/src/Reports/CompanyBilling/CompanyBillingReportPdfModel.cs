/*
 * Renders the company billing report: a table with one row per invoice listing the date, document
 * number, customer tax number, customer name, net amount and tax amount, followed by a totals
 * block with the invoice count, net total, tax total and final total. Because it extends
 * ReportPdfModel, it supplies only the fixed Portuguese title, a subtitle with the date filter and
 * DesignBody, and the base class draws the header and footer around it. DesignBody builds the
 * invoice table inside a column and then calls DesignFinalTable, which adds the totals as the next
 * item.
 */
using GardaRix.Application.Features.Reports.CompanyBilling;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.CompanyBilling
{
    public class CompanyBillingReportPdfModel : ReportPdfModel<CompanyBillingReportData>
    {

        public CompanyBillingReportPdfModel(CompanyBillingReportData data) : base(data)
        {

        }
        protected override string Title => "Relatório de Faturação da Empresa";

        /// <summary>
        /// The start and end dates are interpolated using the current culture's default formatting.
        /// </summary>
        protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate} ' , Data Final: ' {Data.EndDate}' ]";

        /// <summary>
        /// Everything here goes into page.Content(), between the header and footer that the base
        /// class draws.
        /// </summary>
        protected override void DesignBody(PageDescriptor page)
        {

            page.Content()
                .AlignCenter()
                .Column(columnDescriptor =>
                {
                    columnDescriptor.Item().Table(itemsTable =>
                    {
                        // The six widths total 18 cm (2 + 2.5 + 2.5 + 5 + 3 + 3), the same width
                        // as the header and footer tables.
                        itemsTable.ColumnsDefinition(col =>
                        {
                            col.ConstantColumn(2, Unit.Centimetre);
                            col.ConstantColumn(2.5f, Unit.Centimetre);
                            col.ConstantColumn(2.5f, Unit.Centimetre);
                            col.ConstantColumn(5, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                            col.ConstantColumn(3, Unit.Centimetre);
                        });
                        // Header
                        itemsTable.Header(header =>
                        {

                            // Table.Header repeats these labels at the top of every page the table
                            // spans. They are added in column order, so each label sits over its
                            // own column.
                            header.Cell()
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .Text("Data")
                                    .Bold()
                                    .ParagraphFirstLineIndentation(3);

                            header.Cell()
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .Text("Número do Doc.")
                                    .Bold();

                            header.Cell()
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .Text("NIF Cliente")
                                    .Bold();

                            header.Cell()
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .Text("Cliente")
                                    .Bold()
                                    .Justify();

                            // Both amount labels align right, matching the right-aligned figures
                            // below them.
                            header.Cell()
                                    .BorderBottom(0.6f)
                                    .BorderColor(Colors.Grey.Darken3)
                                    .Height(15)
                                    .Background(Colors.Grey.Lighten3)
                                    .AlignMiddle()
                                    .Text("Valor Faturado")
                                    .Bold()
                                    .AlignRight();

                            header.Cell()
                                .BorderBottom(0.6f)
                                .BorderColor(Colors.Grey.Darken3)
                                .Height(15)
                                .Background(Colors.Grey.Lighten3)
                                .AlignMiddle()
                                .PaddingRight(0)
                                .Text("Impostos")
                                .Bold().AlignRight();
                        });

                        // Starting at 2 makes the first invoice row white, and the rows then
                        // alternate: i = 2, 3, 4 gives white, light grey, white.
                        int i = 2;
                        // Each invoice adds six cells, which QuestPDF places left to right and
                        // wraps into the next row. Their order must therefore match the column
                        // definitions, or every later value shifts into the wrong column.
                        foreach (var date in Data.Invoices)
                        {

                            var backgroundColor = i % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

                            // ShowEntire keeps a cell from being split across a page break. The
                            // date is converted to the server's local time zone and printed in the
                            // current culture's format.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                                .Text($"{(date.Date).ToLocalTime()}");
                            // Null text fields fall back to an empty string, so the row still gets
                            // all six cells.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.Number ?? "");

                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.CustomerFiscalNumber ?? "");

                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.Customer ?? "");

                            // Amounts go through ToMoney, so 1234.5 prints as 1.234,50.
                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.NetTotal.ToMoney() ?? "").AlignRight();


                            itemsTable.Cell().Background(backgroundColor).ShowEntire().AlignMiddle().PaddingVertical(2)

                            .Text(date.TaxTotal.ToMoney() ?? "").AlignRight();

                            i++;
                        }
                    });

                    // The totals are drawn as the next item of the same column, after the invoice
                    // table.
                    DesignFinalTable(columnDescriptor);
                });
        }

        private void DesignFinalTable(ColumnDescriptor columnDescriptor)
        {
            // ExtendVertical stretches this item over the remaining content height, and
            // AlignBottom pins the totals to its foot, just above the footer. ShowEntire moves the
            // whole block to a new page rather than splitting it.
            columnDescriptor.Item()
                .ExtendVertical()
                .AlignBottom()
                .ShowEntire()
                .Table(totalTable =>
                {

                    // These widths also total 18 cm. Each label spans the first two columns (15
                    // cm), and its value takes the last 3 cm.
                    totalTable.ColumnsDefinition(col =>
                    {
                        col.ConstantColumn(12, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                        col.ConstantColumn(3, Unit.Centimetre);
                    });

                    // An empty full-width 15-point row separates the invoice table from the
                    // totals.
                    totalTable.Cell().ColumnSpan(3).ExtendHorizontal().Height(15);

                    // Labels and values alternate, each pair filling one row, in the order count,
                    // net total, tax total and final total.
                    totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Número Total de Registos no Período").Bold().ParagraphSpacing(20).AlignRight();
                    // The invoice count prints as a plain integer, not in money format; for
                    // example, 42 rows prints 42.
                    totalTable.Cell()
                      .PaddingBottom(3)
                      .PaddingLeft(0)
                      .Text($"{Data.Invoices.Count}")
                      .ParagraphSpacing(20)
                      .AlignRight();


                    totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Total Líquido no Período").Bold().ParagraphSpacing(20).AlignRight();

                    // The net, tax and final totals are read from the data object as given, not
                    // summed from the rows here, so nothing checks them against the table or
                    // against each other.
                    totalTable.Cell()
                      .PaddingBottom(3)
                      .PaddingLeft(0)
                      .Text(Data.NetTotal.ToMoney() ?? "")
                      .ParagraphSpacing(20)
                      .AlignRight();

                    //imposto

                    totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
                   .PaddingBottom(3)
                   .PaddingLeft(0)
                   .Text("Valor Total de Impostos no Período").Bold().ParagraphSpacing(20).AlignRight();

                    totalTable.Cell()
                      .PaddingBottom(3)
                      .PaddingLeft(0)
                      .Text(Data.TaxTotal.ToMoney() ?? "")
                      .ParagraphSpacing(20)
                      .AlignRight();

                    //total geral
                    totalTable.Cell().ColumnSpan(2).ExtendHorizontal()
                    .PaddingBottom(3)
                    .PaddingLeft(0)
                    .Text("Valor Total Faturado no Período").Bold().ParagraphSpacing(20).AlignRight();

                    totalTable.Cell()
                      .PaddingBottom(3)
                      .PaddingLeft(0)
                      .Text(Data.FinalTotal.ToMoney() ?? "")
                      .ParagraphSpacing(20)
                      .AlignRight();

                    // fim
                    totalTable.Cell().ColumnSpan(3).ExtendHorizontal().Height(25);//fundo do fim
                });
        }
    }
}
