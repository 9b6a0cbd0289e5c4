/*
 * Lays out the commission report body, titled "Comissões", on top of the ReportPdfModel base.
 * Sales are grouped by calendar day and then by user name, and each user gets a heading block
 * followed by a table with one row per article name. Each row's commission is the article's summed
 * net total times the rate taken from that user's first sale, divided by 100. Two fields
 * accumulate the row count and the commission while one table is built and are zeroed at its end,
 * so they hold per-table values rather than report-wide totals.
 */
using System;
using System.Linq;
using GardaRix.Application.Features.Reports.Common;
using GardaRix.Application.Features.Reports.SalesByCommission;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByCommission;

public class SalesByCommissionReportPdfModel(SalesByCommissionReportData data)
  : ReportPdfModel<SalesByCommissionReportData>(data)
{
  /// <summary>
  /// Rows written into the current user's table; it is read for the record-count line and then
  /// zeroed.
  /// </summary>
  private int _total;
  /// <summary>
  /// Commission summed over the current table's rows; for example, rows of 5,50 and 11,00 give
  /// 16,50 before the reset.
  /// </summary>
  private decimal _totalCommission;

  protected override string Title => "Comissões";

  protected override string Subtitle => null;

  /// <summary>
  /// Everything goes into one centred column, so the order of the Item calls below is the order in
  /// which blocks appear on the page.
  /// </summary>
  protected override void DesignBody(PageDescriptor page)
  {
    page
      .Content()
      .AlignCenter()
      .Column(columnDescriptor =>
      {
        // First groups sales by day, dropping the time of day. The second GroupBy keys each day
        // group on a new sequence, and default reference equality never matches two of them, so
        // each outer group holds exactly one day group.
        var dates = Data.Sales.GroupBy(x => DateOnly.FromDateTime(x.Date)).GroupBy(x => x.GroupBy(c => c.UserId));

        foreach (var dgroup in dates)
        {
          // Each element here is a day group, so its Key is the DateOnly printed in the heading.
          foreach (var ugroup in dgroup)
          {
            decimal commission = 0;

            // Splits the day's sales by user name, so one user's sales on different days land in
            // separate tables.
            var items = ugroup.GroupBy(a => a.User);

            foreach (var userGroup in items)
            {
              // The rate that is shown and used for every row comes from the first sale of the
              // group only.
              Sale sale = userGroup.First();
              // The day heading is repeated above each user's block, not printed once per day.
              columnDescriptor
                .Item()
                .Text($"{ugroup.Key}")
                .FontSize(12)
                .Bold();

              columnDescriptor
              .Item()
                      .PaddingVertical(7)
                      .LineHorizontal(0.5f)
                      .LineColor(Colors.Black);

              columnDescriptor
                .Item()
                .Text($"{sale.User}  ({sale.UserCode})  ({sale.UserCommission.ToMoney()} %)")
                .FontSize(12)
                .Bold();

              // The commission formulas in the table rows read this rate; for example, a rate of 5
              // on a net total of 200 gives 10.
              commission = sale.UserCommission;

              columnDescriptor
              .Item()
                      .PaddingVertical(7)
                      .LineHorizontal(0.5f)
                      .LineColor(Colors.Black);

              // Seven fixed columns, 18 cm wide in total.
              columnDescriptor.Item().Table(itemsTable =>
              {
                itemsTable.ColumnsDefinition(col =>
                {
                  col.ConstantColumn(2F, Unit.Centimetre); //  Code
                  col.ConstantColumn(6F, Unit.Centimetre); //  Description
                  col.ConstantColumn(2F, Unit.Centimetre); //Price
                  col.ConstantColumn(2F, Unit.Centimetre); //  QTDE
                  col.ConstantColumn(2F, Unit.Centimetre); //  Discount
                  col.ConstantColumn(2F, Unit.Centimetre); //  Total
                  col.ConstantColumn(2F, Unit.Centimetre); //  Commission
                });
                itemsTable.Header(header =>
                {
                  header.Cell().Height(15).AlignMiddle().PaddingLeft(5).Text("Código").Bold();

                  header.Cell().Height(15).AlignMiddle().Text("Designação").Bold();

                  header.Cell().Height(15).AlignMiddle().Text("Preço").Bold();

                  header.Cell().Height(15).AlignMiddle().Text("Qnt").Bold();

                  header.Cell().Height(15).AlignMiddle().Text("Desc").Bold();

                  header.Cell().Height(15).AlignMiddle().Text("Total Iliquido").Bold();

                  header.Cell().Height(15).AlignMiddle().PaddingRight(5).Text("Comissão").Bold().AlignRight();
                });

                // A blank full-width row between the header and the data; the same seven-column
                // span is used as a spacer further down.
                itemsTable
                  .Cell()
                  .ColumnSpan(7)
                  .ExtendHorizontal()
                  .Height(7);

                // Starting at 2 makes the first data row white, and the rows then alternate with
                // light grey.
                int i = 2;

                // One row per distinct article name: code and price come from the last sale in the
                // group, while quantity and net total are summed.
                var items = userGroup.GroupBy(a => a.Article);

                foreach (var item in items)
                {
                  // The post-increment flips the colour for the next article.
                  QuestPDF.Infrastructure.Color background = i++ % 2 == 0 ? QuestPDF.Helpers.Colors.White : QuestPDF.Helpers.Colors.Grey.Lighten5;

                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .AlignMiddle()
                    .PaddingLeft(5)
                    .Text(item.Last().ArticleCode ?? "");

                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .PaddingLeft(3)
                    .AlignMiddle()
                    .Text(item.Last().Article ?? "");

                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .PaddingLeft(3)
                    .AlignMiddle()
                    .Text(item.Last().Price.ToMoney() ?? "");

                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .PaddingLeft(3)
                    .AlignMiddle()
                    .Text(item.Sum(x => x.Quantity).ToMoney() ?? "");

                  // A plain mean of the per-sale discounts, not weighted by quantity; for example,
                  // discounts of 10 and 0 give 5.
                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .PaddingLeft(3)
                    .AlignMiddle()
                    .Text(item.Average(x => x.Discount).ToMoney() + " %");

                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .PaddingLeft(3)
                    .AlignMiddle()
                    .Text(item.Sum(x => x.NetTotal).ToMoney() ?? "");

                  // The article's net sales times the user's rate; for example, net 100 and rate 5,5
                  // give 100 * 5,5 / 100 = 5,50.
                  itemsTable
                    .Cell()
                    .Background(background)
                    .PaddingVertical(2)
                    .ShowEntire()
                    .PaddingLeft(3)
                    .AlignMiddle()
                    .PaddingRight(5)
                    .Text((item.Sum(x => x.NetTotal) * commission / 100).ToMoney() ?? "")
                    .AlignRight();

                  // Counts articles, not sales: three sales of one article add a single row.
                  _total += 1;
                  // Adds the row's commission; it is reset after each user's table.
                  _totalCommission += item.Sum(x => x.NetTotal) * commission / 100;
                }

                itemsTable
                  .Cell()
                  .ColumnSpan(7)
                  .ExtendHorizontal()
                  .Height(7);

                // The record count covers only this user's table, because the counter is zeroed
                // after each table.
                itemsTable
                  .Cell()
                  .ColumnSpan(7)
                  .Height(16)
                  .AlignMiddle()
                  .PaddingRight(5)
                  .Text($"Número de Registos : {_total}")
                  .AlignRight()
                  .Bold();

                itemsTable
                  .Cell()
                  .ColumnSpan(7)
                  .ExtendHorizontal()
                  .Height(7);

                // The sum of this table's row commissions, computed with the same rate as the
                // rows.
                itemsTable
                  .Cell()
                  .ColumnSpan(7)
                  .Height(16)
                  .AlignMiddle()
                  .PaddingRight(5)
                  .Text("Total comissão utilizador : " + _totalCommission.ToMoney())
                  .AlignRight()
                  .Bold();

                itemsTable
                  .Cell()
                  .ColumnSpan(7)
                  .ExtendHorizontal()
                  .Height(7);

                // Reset so the next user's record count and commission start at zero.
                _total = 0;
                _totalCommission = 0;
              });
            }
          }

          // A closing rule drawn once after all the user blocks of a day group.
          columnDescriptor
            .Item()
                    .PaddingVertical(7)
                    .LineHorizontal(0.5f)
                    .LineColor(Colors.Black);
        }
      });
  }
}
