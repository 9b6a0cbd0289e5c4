/*
 * Renders a sales PDF with one section per terminal. Sales are grouped by terminal id, and each
 * group gets a heading with its sale count, a table with one row per sold item and a subtotal row.
 * A closing table then shows the report-wide totals read from Data. The base model supplies Data
 * and uses Title, Subtitle and DesignBody.
 */
using System.Linq;
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTerminal;

public class SalesByTerminalDetailedReportPdfModel : ReportPdfModel<SalesByTerminalReportData>
{
	public SalesByTerminalDetailedReportPdfModel(SalesByTerminalReportData data) : base(data) { }

	protected override string Title => "Vendas por Terminal (Detalhado)";
	/// <summary>
	/// The dates use their default string form, padded with spaces inside the quotes.
	/// </summary>
	protected override string Subtitle => $"Filtro: [ Data inicial '{Data.StartDate}       ' , Data Final: '       {Data.EndDate}' ]";

	protected override void DesignBody(PageDescriptor page)
	{
		page.Content().AlignCenter().Column((columnDescriptor) =>
		{
			// GroupBy keeps terminals in the order their first sale appears in Data.Sales, not
			// sorted.
			foreach (var salesByTerminalGroup in Data.Sales.GroupBy(x => x.TerminalId))
			{
				// The heading's name comes from the group's first sale, and GroupBy never yields
				// an empty group, so First cannot throw.
				var terminal = salesByTerminalGroup.First();

				// Count is the number of sales in the group, not the number of item rows below it.
				columnDescriptor.Item().Text($"({salesByTerminalGroup.Count().ToString()})" + $" {terminal.Terminal}")
					.FontSize(16);
				columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);

				columnDescriptor.Item().Table(ItemsTable =>
				{
					// There are eight fixed columns. Each row below must add exactly eight cells
					// in this order, since the table fills cells left to right and wraps to the
					// next row.
					ItemsTable.ColumnsDefinition((col) =>
					{
						col.ConstantColumn(2.5f, Unit.Centimetre);
						col.ConstantColumn(2.5f, Unit.Centimetre);
						col.ConstantColumn(2, Unit.Centimetre);
						col.ConstantColumn(3.5f, Unit.Centimetre);
						col.ConstantColumn(2, Unit.Centimetre);
						col.ConstantColumn(2, Unit.Centimetre);
						col.ConstantColumn(1, Unit.Centimetre);
						col.ConstantColumn(2, Unit.Centimetre);
					});

					ItemsTable.Header((header) =>
					{
						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().PaddingLeft(5).Text("Data.").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter().Text("Num.Doc.").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().Text("Código").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().Text("Designação").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().AlignCenter().Text("Quantidade").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().Text("Total Liq.").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().Text("T.Imp.").Bold();

						header.Cell().Height(15).BorderBottom(.6f).BorderColor(Colors.Grey.Darken3)
							.Background(Colors.Grey.Lighten3).AlignMiddle().PaddingRight(5).Text("T.Ilíq.").Bold()
							.AlignRight();
					});

					// The stripe counter starts at 2, so the first item row is white (2 % 2 == 0)
					// and the next is Lighten5. Striping runs across all sales of the terminal.
					int i = 2;
					foreach (var item in salesByTerminalGroup)
					{
						// Each item gets its own row, so the sale's date and document number
						// repeat on every item row of that sale.
						foreach (var item1 in item.Items)
						{
							var backgroundColor = (i % 2 == 0) ? Colors.White : Colors.Grey.Lighten5;

							// ShowEntire keeps each cell whole on one page rather than splitting
							// it at a page break.
							var x = ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle()
								.PaddingVertical(2).PaddingLeft(5);

							// The date is converted to the running machine's local time zone
							// before formatting.
							x.Text($"{item.Date.ToLocalTime()}");
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.Text(item.DocumentNumber ?? "");
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.Text(item1.Code ?? "");
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.Text(item1.Article ?? "");
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.Text(item1.Quantity.ToMoney() ?? "").AlignCenter();
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.Text(item1.NetTotal.ToMoney() ?? "");
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.Text(item1.TaxTotal.ToMoney() ?? "");
							ItemsTable.Cell().ShowEntire().Background(backgroundColor).AlignMiddle().PaddingVertical(2)
								.PaddingRight(5).Text(item1.FinalTotal.ToMoney() ?? "").AlignRight();
							i++;
						}
					}

					// This blank cell spans all eight columns and separates the item rows from the
					// subtotals.
					ItemsTable.Cell().ColumnSpan(8).Height(7);

					// The subtotal row fills eight cells: the label, the sale count, a blank,
					// "Subtotal", then the sums under the quantity, net, tax and final columns.
					ItemsTable.Cell().AlignMiddle().PaddingLeft(5).Text("Número de Registos").Bold();
					ItemsTable.Cell().AlignMiddle().PaddingRight(15).Text(
						$"{salesByTerminalGroup.Count()}").AlignRight().Bold();
					ItemsTable.Cell().AlignMiddle().Text(" ");
					ItemsTable.Cell().AlignMiddle().PaddingRight(15).Text("Subtotal").AlignRight().Bold();
					// Sums come from sale-level totals, not the item rows. Only the final total
					// goes through ToMoney; the others use default number formatting.
					ItemsTable.Cell().AlignMiddle().Text(
						$"{salesByTerminalGroup.Sum(x => x.ItemsTotalQuantity)}").AlignCenter().Bold();
					ItemsTable.Cell().AlignMiddle().Text(
						$"{salesByTerminalGroup.Sum(x => x.NetTotal)}").Bold();
					ItemsTable.Cell().AlignMiddle().Text($"{salesByTerminalGroup.Sum(x => x.TaxTotal)}").Bold();
					ItemsTable.Cell().AlignMiddle().PaddingRight(5).Text(
						salesByTerminalGroup.Sum(x => x.FinalTotal).ToMoney() ?? "").AlignRight().Bold();
				});

				columnDescriptor.Item().PaddingVertical(7).LineHorizontal(.5f).LineColor(Colors.Black);
			}

			// Report-wide totals are added once, after every terminal section.
			DesignFinalTable(columnDescriptor);
		});
	}

	/// <summary>
	/// A three-column blank span puts "Totais" in the fourth column, so the four totals fill
	/// columns five to eight. The last span starts a new row as bottom spacing.
	/// </summary>
	private void DesignFinalTable(ColumnDescriptor xcolumn)
	{
		xcolumn.Item().ShowEntire().Table(
			(TotalTable) =>
			{
				TotalTable.ColumnsDefinition((col) =>
				{
					col.ConstantColumn(3f, Unit.Centimetre);
					col.ConstantColumn(2, Unit.Centimetre);
					col.ConstantColumn(2, Unit.Centimetre);
					col.ConstantColumn(3f, Unit.Centimetre);
					col.ConstantColumn(2, Unit.Centimetre);
					col.ConstantColumn(2, Unit.Centimetre);
					col.ConstantColumn(2, Unit.Centimetre);
					col.ConstantColumn(2, Unit.Centimetre);
				});

				TotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
				TotalTable.Cell().PaddingVertical(2).PaddingRight(15).AlignTop().Text("Totais").AlignRight()
					.Bold();
				// Totals come from aggregate properties on Data, not from summing the groups here.
				TotalTable.Cell().PaddingVertical(2).AlignTop()
					.Text(Data.SalesItemsTotalQuantity.ToMoney() + " ").AlignCenter().Bold();

				TotalTable.Cell().PaddingVertical(2).AlignTop()
					.Text(Data.NetTotal.ToMoney() ?? "").Bold();
				TotalTable.Cell().PaddingVertical(2).AlignTop()
					.Text(Data.TaxTotal.ToMoney() ?? "").Bold();
				TotalTable.Cell().PaddingVertical(2).PaddingRight(5).AlignTop()
					.Text(Data.FinalTotal.ToMoney() ?? "").AlignRight().Bold();

				TotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();
			});
	}
}
