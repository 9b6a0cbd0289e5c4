/*
 * Renders the body of the detailed sales-by-employee PDF with QuestPDF. Sales are grouped by
 * employee. Each group becomes a heading, a rule, an eight-column table with one row per sale item
 * plus a subtotal row, and a closing rule. After the last group, DesignFinalTable adds a
 * grand-totals row whose figures are read from Data rather than summed here. Title and Subtitle
 * supply the header text, and the base model drives page composition and PDF output.
 */
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using GardaRix.Application.Features.Reports.SalesByEmployee;
using GardaRix.Infrastructure.Features.Reports.Common;

namespace GardaRix.Infrastructure.Features.Reports.SalesByEmployee;

/// <summary>
/// Report model bound to SalesByEmployeeReportData; only the body, title and subtitle are
/// customized here.
/// </summary>
public class SalesByEmployeeDetailedReportPdfModel : ReportPdfModel<SalesByEmployeeReportData>
{
    /// <summary>
    /// Hands the report data to the base class; every method below reads it back through Data.
    /// </summary>
    public SalesByEmployeeDetailedReportPdfModel( SalesByEmployeeReportData data ): base( data ) { }

    /// <summary>
    /// The base model calls this when the page is composed; everything goes into one centered
    /// column, so the employee blocks and the totals table stack vertically in order.
    /// </summary>
    protected override void DesignBody( PageDescriptor page )
    {
        page
          .Content()
          .AlignCenter()
          .Column( columnDescriptor =>
          {
              // GroupBy keeps employees in the order of their first sale in Data.Sales and keeps
              // each group's sales in their original order; two sales share a block only when
              // their Employee values compare equal.
              foreach ( var salesByEmployeeGroup in Data.Sales.GroupBy( x => x.Employee ) )
              {
                  // The heading puts the sale count before the employee, e.g. a group of 3 sales
                  // for employee X prints "(3) X"; the count is of sales, not of item rows.
                  columnDescriptor
                      .Item()
                      .Text( ($"({salesByEmployeeGroup.Count()})" + $" {salesByEmployeeGroup.Key}") )
                      .FontSize( 16 );

                  // Thin black rule between the heading and the table.
                  columnDescriptor
                      .Item()
                      .PaddingVertical( 7f )
                      .LineHorizontal( 0.5f )
                      .LineColor( Colors.Black );

                  columnDescriptor
                      .Item()
                      .Table( itemsTable =>
                      {
                          // Eight fixed-width columns totalling 17.5 cm. Each item row and the
                          // footer row below must add exactly eight cells, because QuestPDF fills
                          // cells left to right and wraps to a new row after the eighth.
                          itemsTable.ColumnsDefinition( col =>
                          {
                              col.ConstantColumn( 2.5f, Unit.Centimetre );
                              col.ConstantColumn( 2.5f, Unit.Centimetre );
                              col.ConstantColumn( 2f, Unit.Centimetre );
                              col.ConstantColumn( 3.5f, Unit.Centimetre );
                              col.ConstantColumn( 2f, Unit.Centimetre );
                              col.ConstantColumn( 2f, Unit.Centimetre );
                              col.ConstantColumn( 1f, Unit.Centimetre );
                              col.ConstantColumn( 2f, Unit.Centimetre );
                          } );

                          // The header cells share the grey background and bottom border, and
                          // QuestPDF repeats a table header on each page the table continues onto.
                          // The first and last cells get 5 pt side padding to line up with the
                          // data cells beneath them.
                          itemsTable.Header( header =>
                          {
                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .PaddingLeft( 5f )
                                  .AlignMiddle()
                                  .Text( "Data." )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .AlignMiddle().AlignCenter()
                                  .Text( "Num.Doc." )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .AlignMiddle()
                                  .Text( "Código" )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .AlignMiddle()
                                  .Text( "Designação" )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .AlignMiddle()
                                  .AlignCenter()
                                  .Text( "Quantidade" )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .AlignMiddle()
                                  .Text( "Total Liq." )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .AlignMiddle()
                                  .Text( "T.Imp." )
                                  .Bold();

                              header
                                  .Cell()
                                  .BorderBottom( 0.6f )
                                  .BorderColor( Colors.Grey.Darken3 )
                                  .Background( Colors.Grey.Lighten3 )
                                  .PaddingVertical( 2f )
                                  .PaddingRight( 5f )
                                  .AlignMiddle()
                                  .Text( "T.Ilíq." )
                                  .AlignRight()
                                  .Bold();
                          } );

                          // Starts at 2, which is even, so the first item row is white, and the
                          // shading then alternates. The counter is reset for each employee group,
                          // so every table begins on white.
                          int rowCounter = 2;

                          foreach ( var sale in salesByEmployeeGroup )
                          {
                              // A sale with null Items adds no rows, yet it still counts toward
                              // the heading, the record count and the subtotals, which are taken
                              // from sale-level totals.
                              if ( sale.Items is null ) { continue; }

                              // One table row per item; the sale-level columns (date and document
                              // number) repeat on every item of the same sale.
                              foreach ( var item in sale.Items )
                              {
                                  // Example: rows counted 2, 3, 4 get White, Grey.Lighten5, White.
                                  var currentRow = rowCounter % 2 == 0
                                      ? Colors.White : Colors.Grey.Lighten5;

                                  // ShowEntire keeps a cell's content from being split across a
                                  // page break. The date cell is built into a variable first and
                                  // given its text afterwards, which lays out the same as the
                                  // chained form used for the other cells.
                                  var cellContainer = itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .PaddingLeft( 5f )
                                      .AlignMiddle();

                                  // The date is converted with ToLocalTime and printed in its
                                  // default string form, so the output depends on the server's
                                  // time zone and culture.
                                  cellContainer.Text( $"{sale.Date.ToLocalTime()}" );

                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .AlignMiddle()
                                      .Text( $"{sale.DocumentNumber ?? ""}" );

                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .AlignMiddle()
                                      .Text( $"{item.Code ?? ""}" );

                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .AlignMiddle()
                                      .Text( $"{item.Designation ?? ""}" );

                                  // Quantity goes through the same ToMoney formatting as the
                                  // amounts and is centered under the Quantidade header.
                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .AlignMiddle()
                                      .Text( $"{item.Quantity.ToMoney() ?? ""}" )
                                      .AlignCenter();

                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .AlignMiddle()
                                      .Text( $"{item.NetTotal.ToMoney() ?? ""}" );

                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .AlignMiddle()
                                      .Text( $"{item.TaxTotal.ToMoney() ?? ""}" );

                                  // The last column is right-aligned with 5 pt right padding,
                                  // matching the T.Ilíq. header.
                                  itemsTable
                                      .Cell()
                                      .Background( currentRow )
                                      .ShowEntire()
                                      .PaddingVertical( 2f )
                                      .PaddingRight( 5f )
                                      .AlignMiddle()
                                      .Text( $"{item.FinalTotal.ToMoney() ?? ""}" )
                                      .AlignRight();

                                  // Advanced only for rendered items, so skipped sales do not
                                  // disturb the alternating shading.
                                  rowCounter++;
                              }
                          }

                          // A single cell spanning all eight columns forms a 7 pt blank row
                          // between the item rows and the footer row.
                          itemsTable
                              .Cell().ColumnSpan( 8 ).Height( 7.0f );

                          // The footer row is a label, the count, a blank cell, the Subtotal label
                          // and four sums. That makes eight cells, so the sums line up under the
                          // quantity and amount columns.
                          itemsTable.Cell()
                              .AlignMiddle()
                              .PaddingLeft( 5f )
                              .Text( "Número de Registos" )
                              .Bold();

                          // Number of sales in the group, the same value shown in the heading.
                          itemsTable.Cell()
                              .AlignMiddle()
                              .PaddingRight( 15f )
                              .Text( $"{salesByEmployeeGroup.Count()}" )
                              .AlignRight()
                              .Bold();

                          // Empty placeholder that keeps the following cells in their columns.
                          itemsTable
                              .Cell()
                              .AlignMiddle()
                              .Text( " " );

                          itemsTable
                              .Cell()
                              .AlignMiddle()
                              .PaddingRight( 15f )
                              .Text( "Subtotal" )
                              .Bold()
                              .AlignRight();

                          // These sums use the sale-level TotalQuantity, NetTotal, TaxTotal and
                          // FinalTotal, not the item values listed above. For example, two sales
                          // with NetTotal 10 and 15 give a net subtotal of 25, whatever their
                          // items show.
                          itemsTable
                              .Cell()
                              .AlignMiddle()
                              .Text( $"{salesByEmployeeGroup.Sum( x => x.TotalQuantity ).ToMoney() ?? ""}" )
                              .Bold()
                              .AlignCenter();

                          itemsTable
                              .Cell()
                              .AlignMiddle()
                              .Text( $"{salesByEmployeeGroup.Sum( x => x.NetTotal ).ToMoney() ?? ""}" )
                              .Bold();

                          itemsTable
                              .Cell()
                              .AlignMiddle()
                              .Text( $"{salesByEmployeeGroup.Sum( x => x.TaxTotal ).ToMoney() ?? ""}" )
                              .Bold();

                          itemsTable
                              .Cell()
                              .AlignMiddle()
                              .PaddingRight( 5f )
                              .Text( $"{salesByEmployeeGroup.Sum( x => x.FinalTotal ).ToMoney() ?? ""}" )
                              .Bold()
                              .AlignRight();
                      } );

                  // Closing rule after each group's table, before the next employee or the grand
                  // totals.
                  columnDescriptor
                      .Item()
                      .PaddingVertical( 7f )
                      .LineHorizontal( 0.5f )
                      .LineColor( Colors.Black );
              }

              // Grand totals are added once, after all groups, inside the same column.
              DesignFinalTable( columnDescriptor );
          } );
    }

    /// <summary>
    /// Builds the grand-totals block, and ShowEntire keeps it on a single page. Its figures come
    /// straight from Data, not from the per-group sums.
    /// </summary>
    private void DesignFinalTable( ColumnDescriptor xcolumn )
    {
        xcolumn.Item().ShowEntire().Table( totalTable =>
        {
            // Eight columns totalling 18 cm, with widths that differ from the group tables, so
            // these totals do not sit exactly under the group columns.
            totalTable.ColumnsDefinition( col =>
            {
                col.ConstantColumn( 3f, Unit.Centimetre );
                col.ConstantColumn( 2f, Unit.Centimetre );
                col.ConstantColumn( 2f, Unit.Centimetre );
                col.ConstantColumn( 3f, Unit.Centimetre );
                col.ConstantColumn( 2f, Unit.Centimetre );
                col.ConstantColumn( 2f, Unit.Centimetre );
                col.ConstantColumn( 2f, Unit.Centimetre );
                col.ConstantColumn( 2f, Unit.Centimetre );
            } );

            // Render Table Footer
            totalTable.Cell().ColumnSpan( 3 ).Height( 15f ).ExtendHorizontal();

            // After the three-column spacer, the label lands in the fourth column, and the five
            // cells from here (label, quantity, net, tax, final) complete the first row.
            totalTable
                .Cell()
                .AlignTop()
                .PaddingVertical( 2f )
                .PaddingRight( 15f )
                .Text( "Totais" )
                .Bold()
                .AlignRight();

            // Uses Data.SalesItemsTotalQuantity, whereas the group subtotals sum the sale-level
            // TotalQuantity.
            totalTable
                .Cell()
                .AlignTop()
                .PaddingVertical( 2f )
                .Text( $"{Data.SalesItemsTotalQuantity.ToMoney() ?? ""}" )
                .Bold().AlignCenter();

            totalTable
                .Cell()
                .AlignTop()
                .PaddingVertical( 2f )
                .Text( $"{Data.NetTotal.ToMoney() ?? ""}" )
                .Bold();

            totalTable
                .Cell()
                .AlignTop()
                .PaddingVertical( 2f )
                .Text( $"{Data.TaxTotal.ToMoney() ?? ""}" )
                .Bold();

            // Right-aligned with 5 pt padding, like the last column of the group tables.
            totalTable
                .Cell()
                .AlignTop()
                .PaddingVertical( 2f )
                .PaddingRight( 5f )
                .Text( $"{Data.FinalTotal.ToMoney() ?? ""}" )
                .Bold()
                .AlignRight();

            // Starts a second row with a 25 pt spacer over the first three columns below the
            // totals; the rest of that row stays empty.
            totalTable.Cell().
                ColumnSpan( 3 ).
                Height( 25f ).
                ExtendHorizontal();
        } );
    }

    /// <summary>
    /// Fixed report title passed to the base model.
    /// </summary>
    protected override string Title => "Vendas por Funcionário (Detalhado)";
    /// <summary>
    /// Shows the filter range by interpolating StartDate and EndDate in their default string form.
    /// </summary>
    protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}" +
                                          $"    ' , Data Final: '    {Data.EndDate}' ]";
}
