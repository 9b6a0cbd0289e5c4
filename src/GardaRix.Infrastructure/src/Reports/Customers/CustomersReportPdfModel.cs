/*
 * Builds the page body of a customers PDF report by overriding Title, Subtitle and DesignBody of
 * ReportPdfModel. DesignBody groups the customers by Type. Each group gets a bold heading, a rule,
 * and a five-column table with a header row, striped customer rows, a spacer, the group's record
 * count and a closing rule. The _total field is reassigned for each group before that group's
 * count text is built, so groups never share a count.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.Customers;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.Customers
{
    public class CustomersReportPdfModel : ReportPdfModel<CustomersReportData>
    {
        /// <summary>
        /// Count of the group whose table is being composed; after DesignBody finishes it still
        /// holds the count of the last group.
        /// </summary>
        private int _total;

        public CustomersReportPdfModel(CustomersReportData data)
            : base(data) { }

        protected override string Title => "Clientes";

        protected override string Subtitle => null;

        protected override void DesignBody(PageDescriptor page)
        {
            // The column of group tables is centred in the page content area, and each table has a
            // fixed width.
            page.Content()
                .AlignCenter()
                .Column(column =>
                {
                    // GroupBy yields groups in the order each Type first appears, and customers
                    // keep their input order inside a group.
                    var customersByType = Data.Customers.GroupBy(c => c.Type);
                    foreach (var customersGroup in customersByType)
                    {
                        // The code in brackets comes from the group's last customer, so if
                        // customers sharing a Type carry different TypeCodes, the last one wins.
                        // For example, key "A" with a last TypeCode of "X" reads "A (X)".
                        column.Item().Text($"{customersGroup.Key} ({customersGroup.Last().TypeCode})").FontSize(13).Bold();
                        column.Item().PaddingVertical(7).LineHorizontal(0.5f).LineColor(Colors.Black);

                        column.Item().Table(itemsTable =>
                        {
                            // The fixed widths add up to 2 + 8 + 2 + 3 + 3 = 18 cm, in the same
                            // order as the header cells and the per-customer cells below.
                            itemsTable.ColumnsDefinition(col =>
                            {
                                col.ConstantColumn(2, Unit.Centimetre);
                                col.ConstantColumn(8, Unit.Centimetre);
                                col.ConstantColumn(2, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                                col.ConstantColumn(3, Unit.Centimetre);
                            });

                            // As a QuestPDF table header, this row is repeated at the top of each
                            // page the table spans.
                            itemsTable.Header(header =>
                            {
                                header
                                    .Cell()
                                    .Height(15)
                                    .AlignMiddle()
                                    .PaddingLeft(5)
                                    .Text("Código")
                                    .Bold();
                                header
                                    .Cell()
                                    .Height(15)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("Nome")
                                    .Bold();
                                header
                                    .Cell()
                                    .Height(15)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("Desconto")
                                    .Bold();
                                header
                                    .Cell()
                                    .Height(15)
                                    .AlignMiddle()
                                    .PaddingLeft(3)
                                    .Text("Telefone")
                                    .Bold();
                                // The fiscal number column is right-aligned with right padding,
                                // matching its data cells below.
                                header
                                    .Cell()
                                    .Height(15)
                                    .AlignMiddle()
                                    .PaddingRight(5)
                                    .Text("Número Fiscal")
                                    .Bold()
                                    .AlignRight();
                            });

                            // An empty cell spanning all five columns acts as a 7-unit gap between
                            // the header and the first customer row.
                            itemsTable.Cell().ColumnSpan(5).ExtendHorizontal().Height(7);
                            // The record count shown under each group is that group's own.
                            _total = customersGroup.Count();
                            // Starting at 2 makes the first customer row white, since 2 % 2 == 0.
                            // The second row (3) is Grey.Lighten5, and the colours alternate from
                            // there.
                            var row = 2;
                            foreach (var customer in customersGroup)
                            {
                                var color = row % 2 == 0 ? Colors.White : Colors.Grey.Lighten5;
                                // The table fills cells left to right, five per row, so these five
                                // calls must stay in column order. ShowEntire keeps each cell from
                                // being split across a page break.
                                itemsTable
                                    .Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(5)
                                    .Text(customer.Code ?? "");

                                itemsTable
                                    .Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text(customer.Name ?? "");

                                // The discount is formatted with ToMoney and followed by a percent
                                // sign.
                                itemsTable
                                    .Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text($"{customer.Discount.ToMoney()} %");

                                // A missing telephone prints "N/A", whereas a missing code, name
                                // or fiscal number prints an empty cell.
                                itemsTable
                                    .Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingLeft(3)
                                    .Text($"{customer.Telephone ?? "N/A"}");

                                itemsTable
                                    .Cell()
                                    .Background(color)
                                    .ShowEntire()
                                    .AlignMiddle()
                                    .PaddingVertical(2)
                                    .PaddingRight(5)
                                    .Text(customer.FiscalNumber ?? "")
                                    .AlignRight();

                                row++;
                            }

                            // A matching 7-unit gap between the last customer row and the count
                            // line.
                            itemsTable.Cell().ColumnSpan(5).ExtendHorizontal().Height(7);
                            // Uses _total, which at this point holds the current group's Count()
                            // set before its rows.
                            itemsTable
                                .Cell()
                                .ColumnSpan(5)
                                .Height(16)
                                .AlignMiddle()
                                .PaddingRight(5)
                                .Text($"Número de Registos : {_total}")
                                .AlignRight()
                                .Bold();
                            // A closing rule spanning the full table width ends each group.
                            itemsTable
                                .Cell()
                                .ColumnSpan(5)
                                .PaddingVertical(7)
                                .LineHorizontal(0.5f)
                                .LineColor(Colors.Black);
                        });
                    }
                });
        }
    }
}
