/*
 * Chooses the PDF model for a sales-by-terminal report and returns the rendered bytes.
 */
using GardaRix.Application.Features.Reports.SalesByTerminal;
using GardaRix.Infrastructure.Features.Reports.Common;
using QuestPDF.Fluent;

namespace GardaRix.Infrastructure.Features.Reports.SalesByTerminal;

public class SalesByTerminalReportPdfGenerator : IReportByTerminalPdfGenerator
{
	public byte[] GeneratePdf(SalesByTerminalReportData data)
	{
		// With no sales, a no-content document is returned instead.
		if (data.Sales.Count <= 0) return new NoContentPdfModel().GeneratePdf();

		return new SalesByTerminalReportPdfModel(data).GeneratePdf();
	}
}
