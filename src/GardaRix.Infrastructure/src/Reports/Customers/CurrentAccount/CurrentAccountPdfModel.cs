/*
 * Lays out a customer's account statement PDF for a period in three parts: a customer header with
 * the balance, a striped table of transactions, and a totals block. DesignBody fills the page
 * content as one column. It calls DesignFinalTable last, so the totals follow the transaction
 * rows. Title and Subtitle supply the header texts. The subtitle echoes the start date, the end
 * date and the customer name.
 */
using GardaRix.Application.Features.Reports.Customers.CurrentAccount;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;
using GardaRix.Shared.Extensions;

namespace GardaRix.Infrastructure.Features.Reports.Customers.CurrentAccount
{
	public class CurrentAccountPdfModel : ReportPdfModel<CurrentAccountReportData>
	{
		public CurrentAccountPdfModel(CurrentAccountReportData data) : base(data)
		{ }
		protected override string Title => "Extrato da Conta do Cliente";

		/// <summary>
		/// The dates are interpolated without a format string, so they print in their type's
		/// default text form.
		/// </summary>
		protected override string Subtitle =>
			$"Filtro: [ Data inicial '{this.Data.StartDate}' , Data Final: '{Data.EndDate}' , '{Data.Customer.Name}']";

		protected override void DesignBody(PageDescriptor page)
		{
			page.Content().AlignCenter().Column(columnDescriptor =>
			{
				columnDescriptor.Item().Table(customerTable =>
				{
					// The three widths add up to 18 cm. The totals table uses the same widths, so
					// their right-hand columns line up.
					customerTable.ColumnsDefinition(col =>
					{
						col.ConstantColumn(12.0f, Unit.Centimetre);
						col.ConstantColumn(3.0f, Unit.Centimetre);
						col.ConstantColumn(3.0f, Unit.Centimetre);
					});


					customerTable.Cell().ColumnSpan(3).ExtendHorizontal().Text(Data.Customer.FiscalNumber + " / " + Data.Customer.Name).FontSize(12);
					// This empty 5-point cell spans the full row and only adds space below the
					// fiscal number and name line.
					customerTable.Cell().ColumnSpan(3).ExtendHorizontal().Height(5);

					// The custom pattern fixes the word order, but the day and month names come
					// from the current culture.
					customerTable.Cell().PaddingBottom(3).PaddingLeft(0).Text("Cliente Desde, " + Data.Customer.CreatedAt.ToString("dddd, d 'de' MMM 'de' yyyy") + " ").FontSize(7)
					.ParagraphSpacing(5);
					customerTable.Cell().PaddingBottom(3).PaddingLeft(0).Text("Saldo da Conta").FontSize(7).ParagraphSpacing(5).AlignRight();
					// The header balance is PeriodTotalBalance, the same value repeated as the
					// last line of the totals block.
					customerTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.PeriodTotalBalance.ToMoney() ?? "").FontSize(7).FontColor(Colors.Red.Medium).ParagraphSpacing(5).AlignRight();
					customerTable.Cell().ColumnSpan(3).ExtendHorizontal().LineHorizontal(0.5f).LineColor(Colors.Black);

				});
				columnDescriptor.Item().Height(10);
				columnDescriptor.Item().Table(itemsTable =>
				{
					// The six widths add up to 18 cm, matching the customer table above.
					itemsTable.ColumnsDefinition(col =>
					{
						col.ConstantColumn(2f, Unit.Centimetre);
						col.ConstantColumn(3f, Unit.Centimetre);
						col.ConstantColumn(3f, Unit.Centimetre);
						col.ConstantColumn(4f, Unit.Centimetre);
						col.ConstantColumn(3f, Unit.Centimetre);
						col.ConstantColumn(3f, Unit.Centimetre);
					});

					// Header cells repeat at the top of each page the table spans.
					itemsTable.Header(header =>
					{
						header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Height(15).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Data").ParagraphFirstLineIndentation(3).Bold();
						header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Número do Doc.").Bold();
						header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Designação").Bold();
						header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Núm. do Doc. de Referência").Bold();
						header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).AlignMiddle().Text("Crédito").AlignRight().Bold();
						header.Cell().BorderBottom(.6f).BorderColor(Colors.Grey.Darken3).Background(Colors.Grey.Lighten3).PaddingRight(0).AlignMiddle().Text("Valor em Débito").AlignRight().Bold();
					});

					// The counter starts at 2, so the first row (2, even) is white, the second (3)
					// is light grey, and so on. It drives only the striping.
					var i = 2;
					foreach (var itemBox in Data.Transactions)
					{
						var fillColor = i % 2 == 0 ? Colors.White : Colors.Grey.Lighten4;

						// Each transaction adds exactly six cells, filling one row in column
						// order. Null texts fall back to empty strings, so a missing value leaves
						// a blank cell without shifting the row.
						itemsTable.Cell().Background(fillColor).AlignMiddle().PaddingVertical(2).Text(itemBox.Date.ToISO8601DateOnly() ?? "");
						itemsTable.Cell().Background(fillColor).AlignMiddle().PaddingVertical(2).Text(itemBox.DocumentNumber ?? "");
						itemsTable.Cell().Background(fillColor).AlignMiddle().PaddingVertical(2).Text(itemBox.Designation ?? "");
						itemsTable.Cell().Background(fillColor).AlignMiddle().PaddingVertical(2).Text(itemBox.References ?? "");
						itemsTable.Cell().Background(fillColor).AlignMiddle().PaddingVertical(2).Text(itemBox.Credit.ToMoney() ?? "").AlignRight();
						itemsTable.Cell().Background(fillColor).AlignMiddle().PaddingVertical(2).Text(itemBox.Debit.ToMoney() ?? "").AlignRight();


						i++;
					}
				});
				DesignFinalTable(columnDescriptor);
			});
		}
		private void DesignFinalTable(ColumnDescriptor xcolumn)
		{
			// ExtendVertical with AlignBottom pushes the totals to the bottom of the remaining
			// page space. ShowEntire keeps the block from being split, so it moves to the next
			// page when it does not fit.
			xcolumn.Item().ExtendVertical().AlignBottom().ShowEntire().Table(TotalTable =>
			{

				TotalTable.ColumnsDefinition(col =>
				{
					col.ConstantColumn(12.0f, Unit.Centimetre);
					col.ConstantColumn(3.0f, Unit.Centimetre);
					col.ConstantColumn(3.0f, Unit.Centimetre);

				});
				// After a spacer row come four label/value rows. Each label spans the first two
				// columns (15 cm), and each value sits right-aligned in the 3 cm column.
				TotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
				TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text("Número Total de Registos no Período").Bold().ParagraphSpacing(20).AlignRight();
				// The count is the number of transaction rows drawn above; for example, 12
				// transactions print "12".
				TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text($"{Data.Transactions.Count}").ParagraphSpacing(20).AlignRight();
				TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text($"Valor Total de Crédito no Período").Bold().ParagraphSpacing(20).AlignRight();
				TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.PeriodTotalCredit.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();
				TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text($"Valor Total de Débito no Período").Bold().ParagraphSpacing(20).AlignRight();
				TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.PeriodTotalDebit.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();
				TotalTable.Cell().ColumnSpan(2).ExtendHorizontal().PaddingBottom(3).PaddingLeft(0).Text($"Saldo Total no Período").Bold().ParagraphSpacing(20).AlignRight();
				TotalTable.Cell().PaddingBottom(3).PaddingLeft(0).Text(Data.PeriodTotalBalance.ToMoney() ?? "").ParagraphSpacing(20).AlignRight();
				// A rule closes the totals, followed by two empty rows of 15 and 25 points that
				// reserve space beneath it.
				TotalTable.Cell().ColumnSpan(3).ExtendHorizontal().LineHorizontal(0.5f).LineColor(Colors.Black);
				TotalTable.Cell().ColumnSpan(3).Height(15).ExtendHorizontal();
				TotalTable.Cell().ColumnSpan(3).Height(25).ExtendHorizontal();

			});
		}
	}
}
